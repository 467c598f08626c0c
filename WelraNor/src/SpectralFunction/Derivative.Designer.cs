namespace WelraNor.SpectralFunction
{
    partial class Derivative
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnDo;
        private DevExpress.XtraEditors.SimpleButton btnUndo;
        private DevExpress.DataAccess.UI.Wizard.RadioButton radFirstDerivative;
        private DevExpress.DataAccess.UI.Wizard.RadioButton radSecondDerivative;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Derivative));
            this.btnDo = new DevExpress.XtraEditors.SimpleButton();
            this.btnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.radFirstDerivative = new DevExpress.DataAccess.UI.Wizard.RadioButton();
            this.radSecondDerivative = new DevExpress.DataAccess.UI.Wizard.RadioButton();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.radFirstDerivative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSecondDerivative.Properties)).BeginInit();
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
            // radFirstDerivative
            // 
            resources.ApplyResources(this.radFirstDerivative, "radFirstDerivative");
            this.radFirstDerivative.Name = "radFirstDerivative";
            this.radFirstDerivative.Properties.Caption = resources.GetString("radFirstDerivative.Properties.Caption");
            this.radFirstDerivative.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radFirstDerivative.Properties.RadioGroupIndex = 1;
            // 
            // radSecondDerivative
            // 
            resources.ApplyResources(this.radSecondDerivative, "radSecondDerivative");
            this.radSecondDerivative.Name = "radSecondDerivative";
            this.radSecondDerivative.Properties.Caption = resources.GetString("radSecondDerivative.Properties.Caption");
            this.radSecondDerivative.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radSecondDerivative.Properties.RadioGroupIndex = 1;
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // Derivative
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.radSecondDerivative);
            this.Controls.Add(this.radFirstDerivative);
            this.Controls.Add(this.btnUndo);
            this.Controls.Add(this.btnDo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Derivative";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Derivative_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.radFirstDerivative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSecondDerivative.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 
    }
}
