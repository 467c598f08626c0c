namespace WelraNor
{
    partial class Frm_SaveOperate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SaveOperate));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnEdit_OpenFolder = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gpctrl_AutoSetupSave = new DevExpress.XtraEditors.GroupControl();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rdio_FileExt = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gpctrl_SaveFileList = new DevExpress.XtraEditors.GroupControl();
            this.gdctrl_SaveFileList = new DevExpress.XtraGrid.GridControl();
            this.gdvw_SaveFileList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcol_Sel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repitchk_IsSel = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gdcol_FileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcol_FileExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repit_RdioGp_FileExt = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.gdcol_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcol_SavePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repbtn_SavePath = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pan_Opt = new System.Windows.Forms.Panel();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_OpenFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpctrl_AutoSetupSave)).BeginInit();
            this.gpctrl_AutoSetupSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_FileExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpctrl_SaveFileList)).BeginInit();
            this.gpctrl_SaveFileList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdctrl_SaveFileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvw_SaveFileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repitchk_IsSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repit_RdioGp_FileExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repbtn_SavePath)).BeginInit();
            this.pan_Opt.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEdit_OpenFolder
            // 
            resources.ApplyResources(this.btnEdit_OpenFolder, "btnEdit_OpenFolder");
            this.btnEdit_OpenFolder.Name = "btnEdit_OpenFolder";
            this.btnEdit_OpenFolder.Properties.AccessibleDescription = resources.GetString("btnEdit_OpenFolder.Properties.AccessibleDescription");
            this.btnEdit_OpenFolder.Properties.AccessibleName = resources.GetString("btnEdit_OpenFolder.Properties.AccessibleName");
            this.btnEdit_OpenFolder.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnEdit_OpenFolder.Properties.Appearance.BackColor")));
            this.btnEdit_OpenFolder.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnEdit_OpenFolder.Properties.Appearance.FontSizeDelta")));
            this.btnEdit_OpenFolder.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnEdit_OpenFolder.Properties.Appearance.FontStyleDelta")));
            this.btnEdit_OpenFolder.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnEdit_OpenFolder.Properties.Appearance.GradientMode")));
            this.btnEdit_OpenFolder.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_OpenFolder.Properties.Appearance.Image")));
            this.btnEdit_OpenFolder.Properties.Appearance.Options.UseBackColor = true;
            this.btnEdit_OpenFolder.Properties.AutoHeight = ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.AutoHeight")));
            resources.ApplyResources(serializableAppearanceObject1, "serializableAppearanceObject1");
            this.btnEdit_OpenFolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("btnEdit_OpenFolder.Properties.Buttons"))), resources.GetString("btnEdit_OpenFolder.Properties.Buttons1"), ((int)(resources.GetObject("btnEdit_OpenFolder.Properties.Buttons2"))), ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.Buttons3"))), ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.Buttons4"))), ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("btnEdit_OpenFolder.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("btnEdit_OpenFolder.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("btnEdit_OpenFolder.Properties.Buttons8"), resources.GetObject("btnEdit_OpenFolder.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("btnEdit_OpenFolder.Properties.Buttons10"))), ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.Buttons11"))))});
            this.btnEdit_OpenFolder.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnEdit_OpenFolder.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("btnEdit_OpenFolder.Properties.Mask.AutoComplete")));
            this.btnEdit_OpenFolder.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.Mask.BeepOnError")));
            this.btnEdit_OpenFolder.Properties.Mask.EditMask = resources.GetString("btnEdit_OpenFolder.Properties.Mask.EditMask");
            this.btnEdit_OpenFolder.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.Mask.IgnoreMaskBlank")));
            this.btnEdit_OpenFolder.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("btnEdit_OpenFolder.Properties.Mask.MaskType")));
            this.btnEdit_OpenFolder.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("btnEdit_OpenFolder.Properties.Mask.PlaceHolder")));
            this.btnEdit_OpenFolder.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.Mask.SaveLiteral")));
            this.btnEdit_OpenFolder.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.Mask.ShowPlaceHolders")));
            this.btnEdit_OpenFolder.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.Mask.UseMaskAsDisplayFormat")));
            this.btnEdit_OpenFolder.Properties.NullValuePrompt = resources.GetString("btnEdit_OpenFolder.Properties.NullValuePrompt");
            this.btnEdit_OpenFolder.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("btnEdit_OpenFolder.Properties.NullValuePromptShowForEmptyValue")));
            this.btnEdit_OpenFolder.Properties.ReadOnly = true;
            this.btnEdit_OpenFolder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdit_OpenFolder_ButtonClick);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // gpctrl_AutoSetupSave
            // 
            resources.ApplyResources(this.gpctrl_AutoSetupSave, "gpctrl_AutoSetupSave");
            this.gpctrl_AutoSetupSave.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("gpctrl_AutoSetupSave.AppearanceCaption.FontSizeDelta")));
            this.gpctrl_AutoSetupSave.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gpctrl_AutoSetupSave.AppearanceCaption.FontStyleDelta")));
            this.gpctrl_AutoSetupSave.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gpctrl_AutoSetupSave.AppearanceCaption.GradientMode")));
            this.gpctrl_AutoSetupSave.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("gpctrl_AutoSetupSave.AppearanceCaption.Image")));
            this.gpctrl_AutoSetupSave.AppearanceCaption.Options.UseTextOptions = true;
            this.gpctrl_AutoSetupSave.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpctrl_AutoSetupSave.Controls.Add(this.txt_Description);
            this.gpctrl_AutoSetupSave.Controls.Add(this.labelControl4);
            this.gpctrl_AutoSetupSave.Controls.Add(this.rdio_FileExt);
            this.gpctrl_AutoSetupSave.Controls.Add(this.labelControl3);
            this.gpctrl_AutoSetupSave.Controls.Add(this.labelControl1);
            this.gpctrl_AutoSetupSave.Controls.Add(this.btnEdit_OpenFolder);
            this.gpctrl_AutoSetupSave.Name = "gpctrl_AutoSetupSave";
            // 
            // txt_Description
            // 
            resources.ApplyResources(this.txt_Description, "txt_Description");
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Properties.AccessibleDescription = resources.GetString("txt_Description.Properties.AccessibleDescription");
            this.txt_Description.Properties.AccessibleName = resources.GetString("txt_Description.Properties.AccessibleName");
            this.txt_Description.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txt_Description.Properties.Appearance.FontSizeDelta")));
            this.txt_Description.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txt_Description.Properties.Appearance.FontStyleDelta")));
            this.txt_Description.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txt_Description.Properties.Appearance.GradientMode")));
            this.txt_Description.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txt_Description.Properties.Appearance.Image")));
            this.txt_Description.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Description.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_Description.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txt_Description.Properties.AutoHeight = ((bool)(resources.GetObject("txt_Description.Properties.AutoHeight")));
            this.txt_Description.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txt_Description.Properties.Mask.AutoComplete")));
            this.txt_Description.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txt_Description.Properties.Mask.BeepOnError")));
            this.txt_Description.Properties.Mask.EditMask = resources.GetString("txt_Description.Properties.Mask.EditMask");
            this.txt_Description.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txt_Description.Properties.Mask.IgnoreMaskBlank")));
            this.txt_Description.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txt_Description.Properties.Mask.MaskType")));
            this.txt_Description.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txt_Description.Properties.Mask.PlaceHolder")));
            this.txt_Description.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txt_Description.Properties.Mask.SaveLiteral")));
            this.txt_Description.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txt_Description.Properties.Mask.ShowPlaceHolders")));
            this.txt_Description.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txt_Description.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txt_Description.Properties.NullValuePrompt = resources.GetString("txt_Description.Properties.NullValuePrompt");
            this.txt_Description.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txt_Description.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // rdio_FileExt
            // 
            resources.ApplyResources(this.rdio_FileExt, "rdio_FileExt");
            this.rdio_FileExt.Name = "rdio_FileExt";
            this.rdio_FileExt.Properties.AccessibleDescription = resources.GetString("rdio_FileExt.Properties.AccessibleDescription");
            this.rdio_FileExt.Properties.AccessibleName = resources.GetString("rdio_FileExt.Properties.AccessibleName");
            this.rdio_FileExt.Properties.Columns = 5;
            this.rdio_FileExt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rdio_FileExt.Properties.Items"), resources.GetString("rdio_FileExt.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("rdio_FileExt.Properties.Items2"), resources.GetString("rdio_FileExt.Properties.Items3"))});
            this.rdio_FileExt.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // gpctrl_SaveFileList
            // 
            resources.ApplyResources(this.gpctrl_SaveFileList, "gpctrl_SaveFileList");
            this.gpctrl_SaveFileList.Controls.Add(this.gdctrl_SaveFileList);
            this.gpctrl_SaveFileList.Name = "gpctrl_SaveFileList";
            // 
            // gdctrl_SaveFileList
            // 
            resources.ApplyResources(this.gdctrl_SaveFileList, "gdctrl_SaveFileList");
            this.gdctrl_SaveFileList.EmbeddedNavigator.AccessibleDescription = resources.GetString("gdctrl_SaveFileList.EmbeddedNavigator.AccessibleDescription");
            this.gdctrl_SaveFileList.EmbeddedNavigator.AccessibleName = resources.GetString("gdctrl_SaveFileList.EmbeddedNavigator.AccessibleName");
            this.gdctrl_SaveFileList.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gdctrl_SaveFileList.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gdctrl_SaveFileList.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gdctrl_SaveFileList.EmbeddedNavigator.Anchor")));
            this.gdctrl_SaveFileList.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdctrl_SaveFileList.EmbeddedNavigator.BackgroundImage")));
            this.gdctrl_SaveFileList.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gdctrl_SaveFileList.EmbeddedNavigator.BackgroundImageLayout")));
            this.gdctrl_SaveFileList.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gdctrl_SaveFileList.EmbeddedNavigator.ImeMode")));
            this.gdctrl_SaveFileList.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gdctrl_SaveFileList.EmbeddedNavigator.MaximumSize")));
            this.gdctrl_SaveFileList.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gdctrl_SaveFileList.EmbeddedNavigator.TextLocation")));
            this.gdctrl_SaveFileList.EmbeddedNavigator.ToolTip = resources.GetString("gdctrl_SaveFileList.EmbeddedNavigator.ToolTip");
            this.gdctrl_SaveFileList.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gdctrl_SaveFileList.EmbeddedNavigator.ToolTipIconType")));
            this.gdctrl_SaveFileList.EmbeddedNavigator.ToolTipTitle = resources.GetString("gdctrl_SaveFileList.EmbeddedNavigator.ToolTipTitle");
            this.gdctrl_SaveFileList.MainView = this.gdvw_SaveFileList;
            this.gdctrl_SaveFileList.Name = "gdctrl_SaveFileList";
            this.gdctrl_SaveFileList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repit_RdioGp_FileExt,
            this.repbtn_SavePath,
            this.repitchk_IsSel});
            this.gdctrl_SaveFileList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvw_SaveFileList});
            // 
            // gdvw_SaveFileList
            // 
            resources.ApplyResources(this.gdvw_SaveFileList, "gdvw_SaveFileList");
            this.gdvw_SaveFileList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdcol_Sel,
            this.gdcol_FileName,
            this.gdcol_FileExt,
            this.gdcol_Description,
            this.gdcol_SavePath});
            this.gdvw_SaveFileList.GridControl = this.gdctrl_SaveFileList;
            this.gdvw_SaveFileList.Name = "gdvw_SaveFileList";
            this.gdvw_SaveFileList.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            this.gdvw_SaveFileList.OptionsView.ColumnAutoWidth = false;
            this.gdvw_SaveFileList.OptionsView.ShowGroupPanel = false;
            // 
            // gdcol_Sel
            // 
            resources.ApplyResources(this.gdcol_Sel, "gdcol_Sel");
            this.gdcol_Sel.ColumnEdit = this.repitchk_IsSel;
            this.gdcol_Sel.FieldName = "IsSelected";
            this.gdcol_Sel.Name = "gdcol_Sel";
            this.gdcol_Sel.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repitchk_IsSel
            // 
            resources.ApplyResources(this.repitchk_IsSel, "repitchk_IsSel");
            this.repitchk_IsSel.Name = "repitchk_IsSel";
            this.repitchk_IsSel.ValueChecked = 1;
            this.repitchk_IsSel.ValueGrayed = 0;
            this.repitchk_IsSel.ValueUnchecked = 0;
            // 
            // gdcol_FileName
            // 
            resources.ApplyResources(this.gdcol_FileName, "gdcol_FileName");
            this.gdcol_FileName.FieldName = "FileName";
            this.gdcol_FileName.Name = "gdcol_FileName";
            this.gdcol_FileName.OptionsColumn.AllowMove = false;
            this.gdcol_FileName.OptionsColumn.AllowShowHide = false;
            this.gdcol_FileName.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_FileName.OptionsFilter.AllowFilter = false;
            // 
            // gdcol_FileExt
            // 
            resources.ApplyResources(this.gdcol_FileExt, "gdcol_FileExt");
            this.gdcol_FileExt.ColumnEdit = this.repit_RdioGp_FileExt;
            this.gdcol_FileExt.FieldName = "FileExt";
            this.gdcol_FileExt.Name = "gdcol_FileExt";
            this.gdcol_FileExt.OptionsColumn.AllowMove = false;
            this.gdcol_FileExt.OptionsColumn.AllowShowHide = false;
            this.gdcol_FileExt.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_FileExt.OptionsFilter.AllowFilter = false;
            // 
            // repit_RdioGp_FileExt
            // 
            resources.ApplyResources(this.repit_RdioGp_FileExt, "repit_RdioGp_FileExt");
            this.repit_RdioGp_FileExt.Columns = 2;
            this.repit_RdioGp_FileExt.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("repit_RdioGp_FileExt.Items"), resources.GetString("repit_RdioGp_FileExt.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("repit_RdioGp_FileExt.Items2"), resources.GetString("repit_RdioGp_FileExt.Items3"))});
            this.repit_RdioGp_FileExt.Name = "repit_RdioGp_FileExt";
            // 
            // gdcol_Description
            // 
            resources.ApplyResources(this.gdcol_Description, "gdcol_Description");
            this.gdcol_Description.FieldName = "Description";
            this.gdcol_Description.Name = "gdcol_Description";
            this.gdcol_Description.OptionsColumn.AllowMove = false;
            this.gdcol_Description.OptionsColumn.AllowShowHide = false;
            this.gdcol_Description.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_Description.OptionsFilter.AllowFilter = false;
            // 
            // gdcol_SavePath
            // 
            resources.ApplyResources(this.gdcol_SavePath, "gdcol_SavePath");
            this.gdcol_SavePath.ColumnEdit = this.repbtn_SavePath;
            this.gdcol_SavePath.FieldName = "SavePath";
            this.gdcol_SavePath.Name = "gdcol_SavePath";
            this.gdcol_SavePath.OptionsColumn.AllowMove = false;
            this.gdcol_SavePath.OptionsColumn.AllowShowHide = false;
            this.gdcol_SavePath.OptionsColumn.ReadOnly = true;
            this.gdcol_SavePath.OptionsFilter.AllowAutoFilter = false;
            this.gdcol_SavePath.OptionsFilter.AllowFilter = false;
            // 
            // repbtn_SavePath
            // 
            resources.ApplyResources(this.repbtn_SavePath, "repbtn_SavePath");
            this.repbtn_SavePath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repbtn_SavePath.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repbtn_SavePath.Mask.AutoComplete")));
            this.repbtn_SavePath.Mask.BeepOnError = ((bool)(resources.GetObject("repbtn_SavePath.Mask.BeepOnError")));
            this.repbtn_SavePath.Mask.EditMask = resources.GetString("repbtn_SavePath.Mask.EditMask");
            this.repbtn_SavePath.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repbtn_SavePath.Mask.IgnoreMaskBlank")));
            this.repbtn_SavePath.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repbtn_SavePath.Mask.MaskType")));
            this.repbtn_SavePath.Mask.PlaceHolder = ((char)(resources.GetObject("repbtn_SavePath.Mask.PlaceHolder")));
            this.repbtn_SavePath.Mask.SaveLiteral = ((bool)(resources.GetObject("repbtn_SavePath.Mask.SaveLiteral")));
            this.repbtn_SavePath.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repbtn_SavePath.Mask.ShowPlaceHolders")));
            this.repbtn_SavePath.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repbtn_SavePath.Mask.UseMaskAsDisplayFormat")));
            this.repbtn_SavePath.Name = "repbtn_SavePath";
            this.repbtn_SavePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repbtn_SavePath_ButtonClick);
            this.repbtn_SavePath.EditValueChanged += new System.EventHandler(this.repbtn_SavePath_EditValueChanged);
            // 
            // pan_Opt
            // 
            resources.ApplyResources(this.pan_Opt, "pan_Opt");
            this.pan_Opt.Controls.Add(this.btn_Cancel);
            this.pan_Opt.Controls.Add(this.btn_Save);
            this.pan_Opt.Name = "pan_Opt";
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Save
            // 
            resources.ApplyResources(this.btn_Save, "btn_Save");
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // Frm_SaveOperate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpctrl_SaveFileList);
            this.Controls.Add(this.gpctrl_AutoSetupSave);
            this.Controls.Add(this.pan_Opt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SaveOperate";
            this.Load += new System.EventHandler(this.Frm_SaveOperate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_OpenFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpctrl_AutoSetupSave)).EndInit();
            this.gpctrl_AutoSetupSave.ResumeLayout(false);
            this.gpctrl_AutoSetupSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_FileExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpctrl_SaveFileList)).EndInit();
            this.gpctrl_SaveFileList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdctrl_SaveFileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvw_SaveFileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repitchk_IsSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repit_RdioGp_FileExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repbtn_SavePath)).EndInit();
            this.pan_Opt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit btnEdit_OpenFolder;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gpctrl_AutoSetupSave;
        private DevExpress.XtraEditors.RadioGroup rdio_FileExt;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl gpctrl_SaveFileList;
        private System.Windows.Forms.Panel pan_Opt;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gdctrl_SaveFileList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvw_SaveFileList;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_FileName;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_FileExt;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repit_RdioGp_FileExt;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_SavePath;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repbtn_SavePath;
        private DevExpress.XtraGrid.Columns.GridColumn gdcol_Sel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repitchk_IsSel;
    }
}
