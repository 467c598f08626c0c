namespace WelraNor.CustomControl.Module
{
	partial class Method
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Method));
			this.gridViewProbeFunc = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColLaserPower = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColIntegrationTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColProbeMode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColAvgTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColKeepLaserLightOn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColTimeSpan = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColModified = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridProbeFunctions = new DevExpress.XtraGrid.GridControl();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.btnApply = new DevExpress.XtraEditors.SimpleButton();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.txtAvgTime = new DevExpress.XtraEditors.TextEdit();
			this.txtLaserPower = new DevExpress.XtraEditors.TextEdit();
			this.txtTimeSpan = new DevExpress.XtraEditors.TextEdit();
			this.btnNew = new DevExpress.XtraEditors.SimpleButton();
			this.radLaserLightOn = new DevExpress.DataAccess.UI.Wizard.RadioButton();
			this.btnDel = new DevExpress.XtraEditors.SimpleButton();
			this.panelCtrlDetail = new DevExpress.XtraEditors.PanelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.radioGroupProbeMode = new DevExpress.XtraEditors.RadioGroup();
			this.txtIntegrationTime = new DevExpress.XtraEditors.TextEdit();
			this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gridViewProbeFunc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridProbeFunctions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLaserPower.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLaserLightOn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelCtrlDetail)).BeginInit();
			this.panelCtrlDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupProbeMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIntegrationTime.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gridViewProbeFunc
			// 
			this.gridViewProbeFunc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColName,
			this.gridColDescription,
			this.gridColLaserPower,
			this.gridColIntegrationTime,
			this.gridColProbeMode,
			this.gridColAvgTime,
			this.gridColKeepLaserLightOn,
			this.gridColTimeSpan,
			this.gridColModified});
			this.gridViewProbeFunc.GridControl = this.gridProbeFunctions;
			this.gridViewProbeFunc.Name = "gridViewProbeFunc";
			this.gridViewProbeFunc.OptionsView.ShowGroupPanel = false;
			this.gridViewProbeFunc.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewProbeFunc_RowCellClick);
			// 
			// gridColName
			// 
			this.gridColName.AppearanceCell.Options.UseTextOptions = true;
			this.gridColName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColName.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColName, "gridColName");
			this.gridColName.FieldName = "Name";
			this.gridColName.Name = "gridColName";
			this.gridColName.OptionsColumn.AllowEdit = false;
			// 
			// gridColDescription
			// 
			this.gridColDescription.AppearanceCell.Options.UseTextOptions = true;
			this.gridColDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColDescription.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColDescription, "gridColDescription");
			this.gridColDescription.FieldName = "Description";
			this.gridColDescription.Name = "gridColDescription";
			this.gridColDescription.OptionsColumn.AllowEdit = false;
			// 
			// gridColLaserPower
			// 
			this.gridColLaserPower.AppearanceCell.Options.UseTextOptions = true;
			this.gridColLaserPower.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColLaserPower.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColLaserPower.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColLaserPower, "gridColLaserPower");
			this.gridColLaserPower.FieldName = "LaserPower";
			this.gridColLaserPower.Name = "gridColLaserPower";
			this.gridColLaserPower.OptionsColumn.AllowEdit = false;
			// 
			// gridColIntegrationTime
			// 
			this.gridColIntegrationTime.AppearanceCell.Options.UseTextOptions = true;
			this.gridColIntegrationTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColIntegrationTime.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColIntegrationTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColIntegrationTime, "gridColIntegrationTime");
			this.gridColIntegrationTime.FieldName = "IntegrationTime";
			this.gridColIntegrationTime.Name = "gridColIntegrationTime";
			this.gridColIntegrationTime.OptionsColumn.AllowEdit = false;
			// 
			// gridColProbeMode
			// 
			this.gridColProbeMode.AppearanceCell.Options.UseTextOptions = true;
			this.gridColProbeMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColProbeMode.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColProbeMode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColProbeMode, "gridColProbeMode");
			this.gridColProbeMode.Name = "gridColProbeMode";
			this.gridColProbeMode.OptionsColumn.AllowEdit = false;
			// 
			// gridColAvgTime
			// 
			this.gridColAvgTime.AppearanceCell.Options.UseTextOptions = true;
			this.gridColAvgTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColAvgTime.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColAvgTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColAvgTime, "gridColAvgTime");
			this.gridColAvgTime.FieldName = "AvgTime";
			this.gridColAvgTime.Name = "gridColAvgTime";
			this.gridColAvgTime.OptionsColumn.AllowEdit = false;
			// 
			// gridColKeepLaserLightOn
			// 
			this.gridColKeepLaserLightOn.AppearanceCell.Options.UseTextOptions = true;
			this.gridColKeepLaserLightOn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColKeepLaserLightOn.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColKeepLaserLightOn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColKeepLaserLightOn, "gridColKeepLaserLightOn");
			this.gridColKeepLaserLightOn.FieldName = "KeepLaserLightOn";
			this.gridColKeepLaserLightOn.Name = "gridColKeepLaserLightOn";
			this.gridColKeepLaserLightOn.OptionsColumn.AllowEdit = false;
			// 
			// gridColTimeSpan
			// 
			this.gridColTimeSpan.AppearanceCell.Options.UseTextOptions = true;
			this.gridColTimeSpan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColTimeSpan.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColTimeSpan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColTimeSpan, "gridColTimeSpan");
			this.gridColTimeSpan.FieldName = "TimeSpan";
			this.gridColTimeSpan.Name = "gridColTimeSpan";
			this.gridColTimeSpan.OptionsColumn.AllowEdit = false;
			// 
			// gridColModified
			// 
			this.gridColModified.AppearanceCell.Options.UseTextOptions = true;
			this.gridColModified.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColModified.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColModified.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridColModified, "gridColModified");
			this.gridColModified.FieldName = "Modified";
			this.gridColModified.Name = "gridColModified";
			this.gridColModified.OptionsColumn.AllowEdit = false;
			// 
			// gridProbeFunctions
			// 
			resources.ApplyResources(this.gridProbeFunctions, "gridProbeFunctions");
			this.gridProbeFunctions.MainView = this.gridViewProbeFunc;
			this.gridProbeFunctions.Name = "gridProbeFunctions";
			this.gridProbeFunctions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewProbeFunc});
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.Name = "txtDescription";
			// 
			// btnApply
			// 
			resources.ApplyResources(this.btnApply, "btnApply");
			this.btnApply.Name = "btnApply";
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// labelControl5
			// 
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Name = "labelControl5";
			// 
			// labelControl6
			// 
			resources.ApplyResources(this.labelControl6, "labelControl6");
			this.labelControl6.Name = "labelControl6";
			// 
			// labelControl7
			// 
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// labelControl8
			// 
			resources.ApplyResources(this.labelControl8, "labelControl8");
			this.labelControl8.Name = "labelControl8";
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			// 
			// txtAvgTime
			// 
			resources.ApplyResources(this.txtAvgTime, "txtAvgTime");
			this.txtAvgTime.Name = "txtAvgTime";
			// 
			// txtLaserPower
			// 
			resources.ApplyResources(this.txtLaserPower, "txtLaserPower");
			this.txtLaserPower.Name = "txtLaserPower";
			// 
			// txtTimeSpan
			// 
			resources.ApplyResources(this.txtTimeSpan, "txtTimeSpan");
			this.txtTimeSpan.Name = "txtTimeSpan";
			// 
			// btnNew
			// 
			resources.ApplyResources(this.btnNew, "btnNew");
			this.btnNew.Name = "btnNew";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// radLaserLightOn
			// 
			resources.ApplyResources(this.radLaserLightOn, "radLaserLightOn");
			this.radLaserLightOn.Name = "radLaserLightOn";
			this.radLaserLightOn.Properties.Caption = resources.GetString("radLaserLightOn.Properties.Caption");
			this.radLaserLightOn.CheckedChanged += new System.EventHandler(this.radLaserLightOn_CheckedChanged);
			// 
			// btnDel
			// 
			resources.ApplyResources(this.btnDel, "btnDel");
			this.btnDel.Name = "btnDel";
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// panelCtrlDetail
			// 
			resources.ApplyResources(this.panelCtrlDetail, "panelCtrlDetail");
			this.panelCtrlDetail.Controls.Add(this.btnCancel);
			this.panelCtrlDetail.Controls.Add(this.radioGroupProbeMode);
			this.panelCtrlDetail.Controls.Add(this.radLaserLightOn);
			this.panelCtrlDetail.Controls.Add(this.txtTimeSpan);
			this.panelCtrlDetail.Controls.Add(this.txtLaserPower);
			this.panelCtrlDetail.Controls.Add(this.txtAvgTime);
			this.panelCtrlDetail.Controls.Add(this.txtIntegrationTime);
			this.panelCtrlDetail.Controls.Add(this.txtName);
			this.panelCtrlDetail.Controls.Add(this.labelControl8);
			this.panelCtrlDetail.Controls.Add(this.labelControl7);
			this.panelCtrlDetail.Controls.Add(this.labelControl6);
			this.panelCtrlDetail.Controls.Add(this.labelControl5);
			this.panelCtrlDetail.Controls.Add(this.labelControl4);
			this.panelCtrlDetail.Controls.Add(this.labelControl3);
			this.panelCtrlDetail.Controls.Add(this.labelControl2);
			this.panelCtrlDetail.Controls.Add(this.labelControl1);
			this.panelCtrlDetail.Controls.Add(this.btnSave);
			this.panelCtrlDetail.Controls.Add(this.txtDescription);
			this.panelCtrlDetail.Name = "panelCtrlDetail";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// radioGroupProbeMode
			// 
			resources.ApplyResources(this.radioGroupProbeMode, "radioGroupProbeMode");
			this.radioGroupProbeMode.Name = "radioGroupProbeMode";
			this.radioGroupProbeMode.Properties.Columns = 1;
			this.radioGroupProbeMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupProbeMode.Properties.Items"), resources.GetString("radioGroupProbeMode.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupProbeMode.Properties.Items2"), resources.GetString("radioGroupProbeMode.Properties.Items3")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupProbeMode.Properties.Items4"), resources.GetString("radioGroupProbeMode.Properties.Items5"))});
			this.radioGroupProbeMode.SelectedIndexChanged += new System.EventHandler(this.radioGroupProbeMode_SelectedIndexChanged);
			// 
			// txtIntegrationTime
			// 
			resources.ApplyResources(this.txtIntegrationTime, "txtIntegrationTime");
			this.txtIntegrationTime.Name = "txtIntegrationTime";
			// 
			// btnCopy
			// 
			resources.ApplyResources(this.btnCopy, "btnCopy");
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// btnEdit
			// 
			resources.ApplyResources(this.btnEdit, "btnEdit");
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// Method
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnCopy);
			this.Controls.Add(this.panelCtrlDetail);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.gridProbeFunctions);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnApply);
			this.Name = "Method";
			this.Load += new System.EventHandler(this.Method_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridViewProbeFunc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridProbeFunctions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLaserPower.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLaserLightOn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelCtrlDetail)).EndInit();
			this.panelCtrlDetail.ResumeLayout(false);
			this.panelCtrlDetail.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupProbeMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIntegrationTime.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.Views.Grid.GridView gridViewProbeFunc;
		private DevExpress.XtraGrid.Columns.GridColumn gridColName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gridColModified;
		private DevExpress.XtraGrid.GridControl gridProbeFunctions;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraEditors.SimpleButton btnApply;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.TextEdit txtAvgTime;
		private DevExpress.XtraEditors.TextEdit txtLaserPower;
		private DevExpress.XtraEditors.TextEdit txtTimeSpan;
		private DevExpress.XtraEditors.SimpleButton btnNew;
		private DevExpress.DataAccess.UI.Wizard.RadioButton radLaserLightOn;
		private DevExpress.XtraEditors.SimpleButton btnDel;
		private DevExpress.XtraEditors.PanelControl panelCtrlDetail;
		private DevExpress.XtraGrid.Columns.GridColumn gridColLaserPower;
		private DevExpress.XtraGrid.Columns.GridColumn gridColProbeMode;
		private DevExpress.XtraGrid.Columns.GridColumn gridColAvgTime;
		private DevExpress.XtraGrid.Columns.GridColumn gridColKeepLaserLightOn;
		private DevExpress.XtraGrid.Columns.GridColumn gridColTimeSpan;
		private DevExpress.XtraGrid.Columns.GridColumn gridColIntegrationTime;
		private DevExpress.XtraEditors.RadioGroup radioGroupProbeMode;
		private DevExpress.XtraEditors.TextEdit txtIntegrationTime;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnCopy;
		private DevExpress.XtraEditors.SimpleButton btnEdit;
	}
}
