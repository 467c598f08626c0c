namespace WelraNor.SpectralFunction
{
    partial class SpectrumArithmetic
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpectrumArithmetic));
            this.btnDo = new DevExpress.XtraEditors.SimpleButton();
            this.btnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.comboOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxRight = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkedComboLeft = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboLeft.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDo
            // 
            resources.ApplyResources(this.btnDo, "btnDo");
            this.btnDo.Name = "btnDo";
            this.btnDo.Click += new System.EventHandler(this.btnDo_Click);
            // 
            // btnUndo
            // 
            resources.ApplyResources(this.btnUndo, "btnUndo");
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // comboOperator
            // 
            resources.ApplyResources(this.comboOperator, "comboOperator");
            this.comboOperator.Name = "comboOperator";
            this.comboOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboOperator.Properties.Buttons"))))});
            this.comboOperator.Properties.DropDownRows = 4;
            this.comboOperator.Properties.Items.AddRange(new object[] {
            resources.GetString("comboOperator.Properties.Items"),
            resources.GetString("comboOperator.Properties.Items1"),
            resources.GetString("comboOperator.Properties.Items2"),
            resources.GetString("comboOperator.Properties.Items3")});
            // 
            // comboBoxRight
            // 
            resources.ApplyResources(this.comboBoxRight, "comboBoxRight");
            this.comboBoxRight.Name = "comboBoxRight";
            this.comboBoxRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxRight.Properties.Buttons"))))});
            this.comboBoxRight.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkedComboLeft
            // 
            resources.ApplyResources(this.checkedComboLeft, "checkedComboLeft");
            this.checkedComboLeft.Name = "checkedComboLeft";
            this.checkedComboLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboLeft.Properties.Buttons"))))});
            this.checkedComboLeft.Properties.AllowMultiSelect = true;
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // SpectrumArithmetic
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.checkedComboLeft);
            this.Controls.Add(this.comboBoxRight);
            this.Controls.Add(this.comboOperator);
            this.Controls.Add(this.btnUndo);
            this.Controls.Add(this.btnDo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SpectrumArithmetic";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpectrumArithmetic_FormClosing);
            this.Load += new System.EventHandler(this.SpectrumArithmetic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboLeft.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnDo;
        private DevExpress.XtraEditors.SimpleButton btnUndo;
        private DevExpress.XtraEditors.ComboBoxEdit comboOperator;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxRight;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboLeft;
        private DevExpress.XtraEditors.LabelControl lblMessage;
    }
}
