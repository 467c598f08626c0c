namespace WelraNor.SpectralFunction
{
    partial class ConstantArithmetic
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnDo;
        private DevExpress.XtraEditors.SimpleButton btnUndo;
        private DevExpress.XtraEditors.ComboBoxEdit comboOperator;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.LabelControl lblMessage;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConstantArithmetic));
            this.btnDo = new DevExpress.XtraEditors.SimpleButton();
            this.btnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.comboOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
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
            this.btnUndo.Click += new System.EventHandler(this.btnUodo_Click);
            // 
            // comboOperator
            // 
            resources.ApplyResources(this.comboOperator, "comboOperator");
            this.comboOperator.Name = "comboOperator";
            this.comboOperator.Properties.AccessibleDescription = resources.GetString("comboOperator.Properties.AccessibleDescription");
            this.comboOperator.Properties.AccessibleName = resources.GetString("comboOperator.Properties.AccessibleName");
            this.comboOperator.Properties.AutoHeight = ((bool)(resources.GetObject("comboOperator.Properties.AutoHeight")));
            this.comboOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboOperator.Properties.Buttons"))))});
            this.comboOperator.Properties.DropDownRows = 4;
            this.comboOperator.Properties.Items.AddRange(new object[] {
            resources.GetString("comboOperator.Properties.Items"),
            resources.GetString("comboOperator.Properties.Items1"),
            resources.GetString("comboOperator.Properties.Items2"),
            resources.GetString("comboOperator.Properties.Items3")});
            this.comboOperator.Properties.NullValuePrompt = resources.GetString("comboOperator.Properties.NullValuePrompt");
            this.comboOperator.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboOperator.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtValue
            // 
            resources.ApplyResources(this.txtValue, "txtValue");
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.AccessibleDescription = resources.GetString("txtValue.Properties.AccessibleDescription");
            this.txtValue.Properties.AccessibleName = resources.GetString("txtValue.Properties.AccessibleName");
            this.txtValue.Properties.AutoHeight = ((bool)(resources.GetObject("txtValue.Properties.AutoHeight")));
            this.txtValue.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtValue.Properties.Mask.AutoComplete")));
            this.txtValue.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtValue.Properties.Mask.BeepOnError")));
            this.txtValue.Properties.Mask.EditMask = resources.GetString("txtValue.Properties.Mask.EditMask");
            this.txtValue.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtValue.Properties.Mask.IgnoreMaskBlank")));
            this.txtValue.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtValue.Properties.Mask.MaskType")));
            this.txtValue.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtValue.Properties.Mask.PlaceHolder")));
            this.txtValue.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtValue.Properties.Mask.SaveLiteral")));
            this.txtValue.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtValue.Properties.Mask.ShowPlaceHolders")));
            this.txtValue.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtValue.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtValue.Properties.NullValuePrompt = resources.GetString("txtValue.Properties.NullValuePrompt");
            this.txtValue.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtValue.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // ConstantArithmetic
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.comboOperator);
            this.Controls.Add(this.btnUndo);
            this.Controls.Add(this.btnDo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ConstantArithmetic";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConstantArithmetic_FormClosing);
            this.Load += new System.EventHandler(this.ConstantArithmetic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 
    }
}
