namespace WelraNor
{
    partial class FrmAddProbeFunction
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddProbeFunction));
            this.radioGroupProbeMode = new DevExpress.XtraEditors.RadioGroup();
            this.radLaserLightOn = new DevExpress.DataAccess.UI.Wizard.RadioButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.txtTimeSpan = new DevExpress.XtraEditors.TextEdit();
            this.txtLaserPower = new DevExpress.XtraEditors.TextEdit();
            this.txtAvgTime = new DevExpress.XtraEditors.TextEdit();
            this.txtIntegrationTime = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupProbeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLaserLightOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaserPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegrationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroupProbeMode
            // 
            resources.ApplyResources(this.radioGroupProbeMode, "radioGroupProbeMode");
            this.radioGroupProbeMode.Name = "radioGroupProbeMode";
            this.radioGroupProbeMode.Properties.AccessibleDescription = resources.GetString("radioGroupProbeMode.Properties.AccessibleDescription");
            this.radioGroupProbeMode.Properties.AccessibleName = resources.GetString("radioGroupProbeMode.Properties.AccessibleName");
            this.radioGroupProbeMode.Properties.Columns = 1;
            this.radioGroupProbeMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupProbeMode.Properties.Items"), resources.GetString("radioGroupProbeMode.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupProbeMode.Properties.Items2"), resources.GetString("radioGroupProbeMode.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupProbeMode.Properties.Items4"), resources.GetString("radioGroupProbeMode.Properties.Items5"))});
            // 
            // radLaserLightOn
            // 
            resources.ApplyResources(this.radLaserLightOn, "radLaserLightOn");
            this.radLaserLightOn.Name = "radLaserLightOn";
            this.radLaserLightOn.Properties.AccessibleDescription = resources.GetString("radLaserLightOn.Properties.AccessibleDescription");
            this.radLaserLightOn.Properties.AccessibleName = resources.GetString("radLaserLightOn.Properties.AccessibleName");
            this.radLaserLightOn.Properties.AutoHeight = ((bool)(resources.GetObject("radLaserLightOn.Properties.AutoHeight")));
            this.radLaserLightOn.Properties.Caption = resources.GetString("radLaserLightOn.Properties.Caption");
            this.radLaserLightOn.Properties.DisplayValueChecked = resources.GetString("radLaserLightOn.Properties.DisplayValueChecked");
            this.radLaserLightOn.Properties.DisplayValueGrayed = resources.GetString("radLaserLightOn.Properties.DisplayValueGrayed");
            this.radLaserLightOn.Properties.DisplayValueUnchecked = resources.GetString("radLaserLightOn.Properties.DisplayValueUnchecked");
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtTimeSpan
            // 
            resources.ApplyResources(this.txtTimeSpan, "txtTimeSpan");
            this.txtTimeSpan.Name = "txtTimeSpan";
            this.txtTimeSpan.Properties.AccessibleDescription = resources.GetString("txtTimeSpan.Properties.AccessibleDescription");
            this.txtTimeSpan.Properties.AccessibleName = resources.GetString("txtTimeSpan.Properties.AccessibleName");
            this.txtTimeSpan.Properties.AutoHeight = ((bool)(resources.GetObject("txtTimeSpan.Properties.AutoHeight")));
            this.txtTimeSpan.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtTimeSpan.Properties.Mask.AutoComplete")));
            this.txtTimeSpan.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtTimeSpan.Properties.Mask.BeepOnError")));
            this.txtTimeSpan.Properties.Mask.EditMask = resources.GetString("txtTimeSpan.Properties.Mask.EditMask");
            this.txtTimeSpan.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtTimeSpan.Properties.Mask.IgnoreMaskBlank")));
            this.txtTimeSpan.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtTimeSpan.Properties.Mask.MaskType")));
            this.txtTimeSpan.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtTimeSpan.Properties.Mask.PlaceHolder")));
            this.txtTimeSpan.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtTimeSpan.Properties.Mask.SaveLiteral")));
            this.txtTimeSpan.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtTimeSpan.Properties.Mask.ShowPlaceHolders")));
            this.txtTimeSpan.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtTimeSpan.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtTimeSpan.Properties.NullValuePrompt = resources.GetString("txtTimeSpan.Properties.NullValuePrompt");
            this.txtTimeSpan.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtTimeSpan.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtLaserPower
            // 
            resources.ApplyResources(this.txtLaserPower, "txtLaserPower");
            this.txtLaserPower.Name = "txtLaserPower";
            this.txtLaserPower.Properties.AccessibleDescription = resources.GetString("txtLaserPower.Properties.AccessibleDescription");
            this.txtLaserPower.Properties.AccessibleName = resources.GetString("txtLaserPower.Properties.AccessibleName");
            this.txtLaserPower.Properties.AutoHeight = ((bool)(resources.GetObject("txtLaserPower.Properties.AutoHeight")));
            this.txtLaserPower.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtLaserPower.Properties.Mask.AutoComplete")));
            this.txtLaserPower.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtLaserPower.Properties.Mask.BeepOnError")));
            this.txtLaserPower.Properties.Mask.EditMask = resources.GetString("txtLaserPower.Properties.Mask.EditMask");
            this.txtLaserPower.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtLaserPower.Properties.Mask.IgnoreMaskBlank")));
            this.txtLaserPower.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtLaserPower.Properties.Mask.MaskType")));
            this.txtLaserPower.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtLaserPower.Properties.Mask.PlaceHolder")));
            this.txtLaserPower.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtLaserPower.Properties.Mask.SaveLiteral")));
            this.txtLaserPower.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtLaserPower.Properties.Mask.ShowPlaceHolders")));
            this.txtLaserPower.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtLaserPower.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtLaserPower.Properties.NullValuePrompt = resources.GetString("txtLaserPower.Properties.NullValuePrompt");
            this.txtLaserPower.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtLaserPower.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtAvgTime
            // 
            resources.ApplyResources(this.txtAvgTime, "txtAvgTime");
            this.txtAvgTime.Name = "txtAvgTime";
            this.txtAvgTime.Properties.AccessibleDescription = resources.GetString("txtAvgTime.Properties.AccessibleDescription");
            this.txtAvgTime.Properties.AccessibleName = resources.GetString("txtAvgTime.Properties.AccessibleName");
            this.txtAvgTime.Properties.AutoHeight = ((bool)(resources.GetObject("txtAvgTime.Properties.AutoHeight")));
            this.txtAvgTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtAvgTime.Properties.Mask.AutoComplete")));
            this.txtAvgTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtAvgTime.Properties.Mask.BeepOnError")));
            this.txtAvgTime.Properties.Mask.EditMask = resources.GetString("txtAvgTime.Properties.Mask.EditMask");
            this.txtAvgTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtAvgTime.Properties.Mask.IgnoreMaskBlank")));
            this.txtAvgTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAvgTime.Properties.Mask.MaskType")));
            this.txtAvgTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtAvgTime.Properties.Mask.PlaceHolder")));
            this.txtAvgTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtAvgTime.Properties.Mask.SaveLiteral")));
            this.txtAvgTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtAvgTime.Properties.Mask.ShowPlaceHolders")));
            this.txtAvgTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtAvgTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtAvgTime.Properties.NullValuePrompt = resources.GetString("txtAvgTime.Properties.NullValuePrompt");
            this.txtAvgTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtAvgTime.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtIntegrationTime
            // 
            resources.ApplyResources(this.txtIntegrationTime, "txtIntegrationTime");
            this.txtIntegrationTime.Name = "txtIntegrationTime";
            this.txtIntegrationTime.Properties.AccessibleDescription = resources.GetString("txtIntegrationTime.Properties.AccessibleDescription");
            this.txtIntegrationTime.Properties.AccessibleName = resources.GetString("txtIntegrationTime.Properties.AccessibleName");
            this.txtIntegrationTime.Properties.AutoHeight = ((bool)(resources.GetObject("txtIntegrationTime.Properties.AutoHeight")));
            this.txtIntegrationTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtIntegrationTime.Properties.Mask.AutoComplete")));
            this.txtIntegrationTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtIntegrationTime.Properties.Mask.BeepOnError")));
            this.txtIntegrationTime.Properties.Mask.EditMask = resources.GetString("txtIntegrationTime.Properties.Mask.EditMask");
            this.txtIntegrationTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtIntegrationTime.Properties.Mask.IgnoreMaskBlank")));
            this.txtIntegrationTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtIntegrationTime.Properties.Mask.MaskType")));
            this.txtIntegrationTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtIntegrationTime.Properties.Mask.PlaceHolder")));
            this.txtIntegrationTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtIntegrationTime.Properties.Mask.SaveLiteral")));
            this.txtIntegrationTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtIntegrationTime.Properties.Mask.ShowPlaceHolders")));
            this.txtIntegrationTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtIntegrationTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtIntegrationTime.Properties.NullValuePrompt = resources.GetString("txtIntegrationTime.Properties.NullValuePrompt");
            this.txtIntegrationTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtIntegrationTime.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.Properties.AccessibleDescription = resources.GetString("txtName.Properties.AccessibleDescription");
            this.txtName.Properties.AccessibleName = resources.GetString("txtName.Properties.AccessibleName");
            this.txtName.Properties.AutoHeight = ((bool)(resources.GetObject("txtName.Properties.AutoHeight")));
            this.txtName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtName.Properties.Mask.AutoComplete")));
            this.txtName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtName.Properties.Mask.BeepOnError")));
            this.txtName.Properties.Mask.EditMask = resources.GetString("txtName.Properties.Mask.EditMask");
            this.txtName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtName.Properties.Mask.IgnoreMaskBlank")));
            this.txtName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtName.Properties.Mask.MaskType")));
            this.txtName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtName.Properties.Mask.PlaceHolder")));
            this.txtName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtName.Properties.Mask.SaveLiteral")));
            this.txtName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtName.Properties.Mask.ShowPlaceHolders")));
            this.txtName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtName.Properties.NullValuePrompt = resources.GetString("txtName.Properties.NullValuePrompt");
            this.txtName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtName.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AccessibleDescription = resources.GetString("txtDescription.Properties.AccessibleDescription");
            this.txtDescription.Properties.AccessibleName = resources.GetString("txtDescription.Properties.AccessibleName");
            this.txtDescription.Properties.NullValuePrompt = resources.GetString("txtDescription.Properties.NullValuePrompt");
            this.txtDescription.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtDescription.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // FrmAddProbeFunction
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioGroupProbeMode);
            this.Controls.Add(this.radLaserLightOn);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtTimeSpan);
            this.Controls.Add(this.txtLaserPower);
            this.Controls.Add(this.txtAvgTime);
            this.Controls.Add(this.txtIntegrationTime);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmAddProbeFunction";
            this.Load += new System.EventHandler(this.FrmProbeFunction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupProbeMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLaserLightOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaserPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegrationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.RadioGroup radioGroupProbeMode;
        private DevExpress.DataAccess.UI.Wizard.RadioButton radLaserLightOn;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.TextEdit txtTimeSpan;
        private DevExpress.XtraEditors.TextEdit txtLaserPower;
        private DevExpress.XtraEditors.TextEdit txtAvgTime;
        private DevExpress.XtraEditors.TextEdit txtIntegrationTime;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
    }
}
