namespace WelraNor
{
    partial class DeviceInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInfo));
            this.lblSn = new DevExpress.XtraEditors.LabelControl();
            this.lblModel = new DevExpress.XtraEditors.LabelControl();
            this.lblPixelNum = new DevExpress.XtraEditors.LabelControl();
            this.lblSnVal = new DevExpress.XtraEditors.LabelControl();
            this.lblModelVal = new DevExpress.XtraEditors.LabelControl();
            this.lblPixelnumVal = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblSn
            // 
            resources.ApplyResources(this.lblSn, "lblSn");
            this.lblSn.Name = "lblSn";
            // 
            // lblModel
            // 
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.Name = "lblModel";
            // 
            // lblPixelNum
            // 
            resources.ApplyResources(this.lblPixelNum, "lblPixelNum");
            this.lblPixelNum.Name = "lblPixelNum";
            // 
            // lblSnVal
            // 
            resources.ApplyResources(this.lblSnVal, "lblSnVal");
            this.lblSnVal.Name = "lblSnVal";
            // 
            // lblModelVal
            // 
            resources.ApplyResources(this.lblModelVal, "lblModelVal");
            this.lblModelVal.Name = "lblModelVal";
            // 
            // lblPixelnumVal
            // 
            resources.ApplyResources(this.lblPixelnumVal, "lblPixelnumVal");
            this.lblPixelnumVal.Name = "lblPixelnumVal";
            // 
            // DeviceInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPixelnumVal);
            this.Controls.Add(this.lblModelVal);
            this.Controls.Add(this.lblSnVal);
            this.Controls.Add(this.lblPixelNum);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblSn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DeviceInfo";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.DeviceInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblSn;
        private DevExpress.XtraEditors.LabelControl lblModel;
        private DevExpress.XtraEditors.LabelControl lblPixelNum;
        private DevExpress.XtraEditors.LabelControl lblSnVal;
        private DevExpress.XtraEditors.LabelControl lblModelVal;
        private DevExpress.XtraEditors.LabelControl lblPixelnumVal;
    }
}
