namespace WelraNor {
    partial class FrmMainATR {
        private void InitializeComponentPart4() { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainATR));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            // 
            // barDockingMenuItem1
            // 
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";
            // 
            // barWorkspaceMenuItem1
            // 
            resources.ApplyResources(this.barWorkspaceMenuItem1, "barWorkspaceMenuItem1");
            this.barWorkspaceMenuItem1.Id = 87;
            this.barWorkspaceMenuItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barWorkspaceMenuItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barWorkspaceMenuItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barWorkspaceMenuItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barWorkspaceMenuItem1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barWorkspaceMenuItem1.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barWorkspaceMenuItem1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barWorkspaceMenuItem1.MenuAppearance.HeaderItemAppearance.Image")));
            this.barWorkspaceMenuItem1.Name = "barWorkspaceMenuItem1";
            this.barWorkspaceMenuItem1.WorkspaceManager = this.workspaceManager1;
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // barLinkContainerExItem1
            // 
            resources.ApplyResources(this.barLinkContainerExItem1, "barLinkContainerExItem1");
            this.barLinkContainerExItem1.Id = 90;
            this.barLinkContainerExItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barLinkContainerExItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barLinkContainerExItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barLinkContainerExItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barLinkContainerExItem1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barLinkContainerExItem1.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barLinkContainerExItem1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barLinkContainerExItem1.MenuAppearance.HeaderItemAppearance.Image")));
            this.barLinkContainerExItem1.Name = "barLinkContainerExItem1";
            // 
            // skinRibbonGalleryBarItem2
            // 
            resources.ApplyResources(this.skinRibbonGalleryBarItem2, "skinRibbonGalleryBarItem2");
            this.skinRibbonGalleryBarItem2.Id = 91;
            this.skinRibbonGalleryBarItem2.Name = "skinRibbonGalleryBarItem2";
            // 
            // skinRibbonGalleryBarItem3
            // 
            resources.ApplyResources(this.skinRibbonGalleryBarItem3, "skinRibbonGalleryBarItem3");
            this.skinRibbonGalleryBarItem3.Id = 92;
            this.skinRibbonGalleryBarItem3.Name = "skinRibbonGalleryBarItem3";
            // 
            // barButtonItem13
            // 
            resources.ApplyResources(this.barButtonItem13, "barButtonItem13");
            this.barButtonItem13.Id = 93;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            resources.ApplyResources(this.barButtonItem14, "barButtonItem14");
            this.barButtonItem14.Id = 94;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barIt_Y_ChartFont
            // 
            resources.ApplyResources(this.barIt_Y_ChartFont, "barIt_Y_ChartFont");
            this.barIt_Y_ChartFont.Edit = this.repIt_ChartFontEdit;
            this.barIt_Y_ChartFont.Glyph = ((System.Drawing.Image)(resources.GetObject("barIt_Y_ChartFont.Glyph")));
            this.barIt_Y_ChartFont.Id = 98;
            this.barIt_Y_ChartFont.Name = "barIt_Y_ChartFont";
            this.barIt_Y_ChartFont.EditValueChanged += new System.EventHandler(this.barIt_Y_ChartFont_EditValueChanged);
            // 
            // repIt_ChartFontEdit
            // 
            resources.ApplyResources(this.repIt_ChartFontEdit, "repIt_ChartFontEdit");
            this.repIt_ChartFontEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repIt_ChartFontEdit.Buttons")))),
            });
            this.repIt_ChartFontEdit.Name = "repIt_ChartFontEdit";
            // 
            // barIt_Y_FontSize
            // 
            resources.ApplyResources(this.barIt_Y_FontSize, "barIt_Y_FontSize");
            this.barIt_Y_FontSize.Edit = this.repIt_ChartFontsizeEdit;
            this.barIt_Y_FontSize.Glyph = ((System.Drawing.Image)(resources.GetObject("barIt_Y_FontSize.Glyph")));
            this.barIt_Y_FontSize.Id = 99;
            this.barIt_Y_FontSize.Name = "barIt_Y_FontSize";
            this.barIt_Y_FontSize.EditValueChanged += new System.EventHandler(this.barIt_Y_FontSize_EditValueChanged);
            // 
            // repIt_ChartFontsizeEdit
            // 
            resources.ApplyResources(this.repIt_ChartFontsizeEdit, "repIt_ChartFontsizeEdit");
            this.repIt_ChartFontsizeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repIt_ChartFontsizeEdit.Buttons"))))});
            this.repIt_ChartFontsizeEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repIt_ChartFontsizeEdit.Mask.AutoComplete")));
            this.repIt_ChartFontsizeEdit.Mask.BeepOnError = ((bool)(resources.GetObject("repIt_ChartFontsizeEdit.Mask.BeepOnError")));
            this.repIt_ChartFontsizeEdit.Mask.EditMask = resources.GetString("repIt_ChartFontsizeEdit.Mask.EditMask");
            this.repIt_ChartFontsizeEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repIt_ChartFontsizeEdit.Mask.IgnoreMaskBlank")));
            this.repIt_ChartFontsizeEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repIt_ChartFontsizeEdit.Mask.MaskType")));
            this.repIt_ChartFontsizeEdit.Mask.PlaceHolder = ((char)(resources.GetObject("repIt_ChartFontsizeEdit.Mask.PlaceHolder")));
            this.repIt_ChartFontsizeEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("repIt_ChartFontsizeEdit.Mask.SaveLiteral")));
            this.repIt_ChartFontsizeEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repIt_ChartFontsizeEdit.Mask.ShowPlaceHolders")));
            this.repIt_ChartFontsizeEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repIt_ChartFontsizeEdit.Mask.UseMaskAsDisplayFormat")));
            this.repIt_ChartFontsizeEdit.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.repIt_ChartFontsizeEdit.MinValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.repIt_ChartFontsizeEdit.Name = "repIt_ChartFontsizeEdit";
            // 
            // barIt_Y_FontColor
            // 
            resources.ApplyResources(this.barIt_Y_FontColor, "barIt_Y_FontColor");
            this.barIt_Y_FontColor.Edit = this.repIt_ChartFontColorEdit;
            this.barIt_Y_FontColor.Glyph = ((System.Drawing.Image)(resources.GetObject("barIt_Y_FontColor.Glyph")));
            this.barIt_Y_FontColor.Id = 100;
            this.barIt_Y_FontColor.Name = "barIt_Y_FontColor";
            this.barIt_Y_FontColor.EditValueChanged += new System.EventHandler(this.barIt_Y_FontColor_EditValueChanged);
            // 
            // repIt_ChartFontColorEdit
            // 
            resources.ApplyResources(this.repIt_ChartFontColorEdit, "repIt_ChartFontColorEdit");
            this.repIt_ChartFontColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repIt_ChartFontColorEdit.Buttons"))))});
            this.repIt_ChartFontColorEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repIt_ChartFontColorEdit.Mask.AutoComplete")));
            this.repIt_ChartFontColorEdit.Mask.BeepOnError = ((bool)(resources.GetObject("repIt_ChartFontColorEdit.Mask.BeepOnError")));
            this.repIt_ChartFontColorEdit.Mask.EditMask = resources.GetString("repIt_ChartFontColorEdit.Mask.EditMask");
            this.repIt_ChartFontColorEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repIt_ChartFontColorEdit.Mask.IgnoreMaskBlank")));
            this.repIt_ChartFontColorEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repIt_ChartFontColorEdit.Mask.MaskType")));
            this.repIt_ChartFontColorEdit.Mask.PlaceHolder = ((char)(resources.GetObject("repIt_ChartFontColorEdit.Mask.PlaceHolder")));
            this.repIt_ChartFontColorEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("repIt_ChartFontColorEdit.Mask.SaveLiteral")));
            this.repIt_ChartFontColorEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repIt_ChartFontColorEdit.Mask.ShowPlaceHolders")));
            this.repIt_ChartFontColorEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repIt_ChartFontColorEdit.Mask.UseMaskAsDisplayFormat")));
            this.repIt_ChartFontColorEdit.Name = "repIt_ChartFontColorEdit";
            // 
            // barStaticItem_Message
            // 
            resources.ApplyResources(this.barStaticItem_Message, "barStaticItem_Message");
            this.barStaticItem_Message.Id = 101;
            this.barStaticItem_Message.ItemAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("barStaticItem_Message.ItemAppearance.Normal.FontSizeDelta")));
            this.barStaticItem_Message.ItemAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barStaticItem_Message.ItemAppearance.Normal.FontStyleDelta")));
            this.barStaticItem_Message.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("barStaticItem_Message.ItemAppearance.Normal.ForeColor")));
            this.barStaticItem_Message.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStaticItem_Message.Name = "barStaticItem_Message";
            this.barStaticItem_Message.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barit_ChartRegionInBkColor
            // 
            resources.ApplyResources(this.barit_ChartRegionInBkColor, "barit_ChartRegionInBkColor");
            this.barit_ChartRegionInBkColor.Edit = this.repit_ChartRegionInBkColor;
            this.barit_ChartRegionInBkColor.Glyph = ((System.Drawing.Image)(resources.GetObject("barit_ChartRegionInBkColor.Glyph")));
            this.barit_ChartRegionInBkColor.Id = 102;
            this.barit_ChartRegionInBkColor.Name = "barit_ChartRegionInBkColor";
            this.barit_ChartRegionInBkColor.EditValueChanged += new System.EventHandler(this.barit_ChartRegionInBkColor_EditValueChanged);
            // 
            // repit_ChartRegionInBkColor
            // 
            resources.ApplyResources(this.repit_ChartRegionInBkColor, "repit_ChartRegionInBkColor");
            this.repit_ChartRegionInBkColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_ChartRegionInBkColor.Buttons"))))});
            this.repit_ChartRegionInBkColor.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repit_ChartRegionInBkColor.Mask.AutoComplete")));
            this.repit_ChartRegionInBkColor.Mask.BeepOnError = ((bool)(resources.GetObject("repit_ChartRegionInBkColor.Mask.BeepOnError")));
            this.repit_ChartRegionInBkColor.Mask.EditMask = resources.GetString("repit_ChartRegionInBkColor.Mask.EditMask");
            this.repit_ChartRegionInBkColor.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repit_ChartRegionInBkColor.Mask.IgnoreMaskBlank")));
            this.repit_ChartRegionInBkColor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repit_ChartRegionInBkColor.Mask.MaskType")));
            this.repit_ChartRegionInBkColor.Mask.PlaceHolder = ((char)(resources.GetObject("repit_ChartRegionInBkColor.Mask.PlaceHolder")));
            this.repit_ChartRegionInBkColor.Mask.SaveLiteral = ((bool)(resources.GetObject("repit_ChartRegionInBkColor.Mask.SaveLiteral")));
            this.repit_ChartRegionInBkColor.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repit_ChartRegionInBkColor.Mask.ShowPlaceHolders")));
            this.repit_ChartRegionInBkColor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repit_ChartRegionInBkColor.Mask.UseMaskAsDisplayFormat")));
            this.repit_ChartRegionInBkColor.Name = "repit_ChartRegionInBkColor";
            // 
            // barIt_X_FontSize
            // 
            resources.ApplyResources(this.barIt_X_FontSize, "barIt_X_FontSize");
            this.barIt_X_FontSize.Edit = this.repositoryItemSpinEdit9;
            this.barIt_X_FontSize.Glyph = ((System.Drawing.Image)(resources.GetObject("barIt_X_FontSize.Glyph")));
            this.barIt_X_FontSize.Id = 104;
            this.barIt_X_FontSize.Name = "barIt_X_FontSize";
            this.barIt_X_FontSize.EditValueChanged += new System.EventHandler(this.barIt_X_FontSize_EditValueChanged);
            // 
            // repositoryItemSpinEdit9
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit9, "repositoryItemSpinEdit9");
            this.repositoryItemSpinEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit9.Buttons"))))});
            this.repositoryItemSpinEdit9.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit9.Mask.AutoComplete")));
            this.repositoryItemSpinEdit9.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEdit9.Mask.BeepOnError")));
            this.repositoryItemSpinEdit9.Mask.EditMask = resources.GetString("repositoryItemSpinEdit9.Mask.EditMask");
            this.repositoryItemSpinEdit9.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit9.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit9.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit9.Mask.MaskType")));
            this.repositoryItemSpinEdit9.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemSpinEdit9.Mask.PlaceHolder")));
            this.repositoryItemSpinEdit9.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit9.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit9.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit9.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit9.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit9.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEdit9.Name = "repositoryItemSpinEdit9";
            // 
            // barIt_X_FontColor
            // 
            resources.ApplyResources(this.barIt_X_FontColor, "barIt_X_FontColor");
            this.barIt_X_FontColor.Edit = this.repositoryItemColorEdit1;
            this.barIt_X_FontColor.Glyph = ((System.Drawing.Image)(resources.GetObject("barIt_X_FontColor.Glyph")));
            this.barIt_X_FontColor.Id = 105;
            this.barIt_X_FontColor.Name = "barIt_X_FontColor";
            this.barIt_X_FontColor.EditValueChanged += new System.EventHandler(this.barIt_X_FontColor_EditValueChanged);
            // 
            // repositoryItemColorEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorEdit1, "repositoryItemColorEdit1");
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
            this.repositoryItemColorEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemColorEdit1.Mask.AutoComplete")));
            this.repositoryItemColorEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.BeepOnError")));
            this.repositoryItemColorEdit1.Mask.EditMask = resources.GetString("repositoryItemColorEdit1.Mask.EditMask");
            this.repositoryItemColorEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemColorEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemColorEdit1.Mask.MaskType")));
            this.repositoryItemColorEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemColorEdit1.Mask.PlaceHolder")));
            this.repositoryItemColorEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.SaveLiteral")));
            this.repositoryItemColorEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemColorEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // barIt_X_ChartFont
            // 
            resources.ApplyResources(this.barIt_X_ChartFont, "barIt_X_ChartFont");
            this.barIt_X_ChartFont.Edit = this.repit_X_ChartFont;
            this.barIt_X_ChartFont.Glyph = ((System.Drawing.Image)(resources.GetObject("barIt_X_ChartFont.Glyph")));
            this.barIt_X_ChartFont.Id = 107;
            this.barIt_X_ChartFont.Name = "barIt_X_ChartFont";
            this.barIt_X_ChartFont.EditValueChanged += new System.EventHandler(this.barIt_X_ChartFont_EditValueChanged);
            // 
            // repit_X_ChartFont
            // 
            resources.ApplyResources(this.repit_X_ChartFont, "repit_X_ChartFont");
            this.repit_X_ChartFont.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_X_ChartFont.Buttons"))))});
            this.repit_X_ChartFont.Name = "repit_X_ChartFont";
            // 
            // barit_ChartRegionOutBkColor
            // 
            resources.ApplyResources(this.barit_ChartRegionOutBkColor, "barit_ChartRegionOutBkColor");
            this.barit_ChartRegionOutBkColor.Edit = this.repit_ChartRegionOutBkColor;
            this.barit_ChartRegionOutBkColor.Glyph = ((System.Drawing.Image)(resources.GetObject("barit_ChartRegionOutBkColor.Glyph")));
            this.barit_ChartRegionOutBkColor.Id = 108;
            this.barit_ChartRegionOutBkColor.Name = "barit_ChartRegionOutBkColor";
            this.barit_ChartRegionOutBkColor.EditValueChanged += new System.EventHandler(this.barit_ChartRegionOutBkColor_EditValueChanged);
            // 
            // repit_ChartRegionOutBkColor
            // 
            resources.ApplyResources(this.repit_ChartRegionOutBkColor, "repit_ChartRegionOutBkColor");
            this.repit_ChartRegionOutBkColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_ChartRegionOutBkColor.Buttons"))))});
            this.repit_ChartRegionOutBkColor.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repit_ChartRegionOutBkColor.Mask.AutoComplete")));
            this.repit_ChartRegionOutBkColor.Mask.BeepOnError = ((bool)(resources.GetObject("repit_ChartRegionOutBkColor.Mask.BeepOnError")));
            this.repit_ChartRegionOutBkColor.Mask.EditMask = resources.GetString("repit_ChartRegionOutBkColor.Mask.EditMask");
            this.repit_ChartRegionOutBkColor.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repit_ChartRegionOutBkColor.Mask.IgnoreMaskBlank")));
            this.repit_ChartRegionOutBkColor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repit_ChartRegionOutBkColor.Mask.MaskType")));
            this.repit_ChartRegionOutBkColor.Mask.PlaceHolder = ((char)(resources.GetObject("repit_ChartRegionOutBkColor.Mask.PlaceHolder")));
            this.repit_ChartRegionOutBkColor.Mask.SaveLiteral = ((bool)(resources.GetObject("repit_ChartRegionOutBkColor.Mask.SaveLiteral")));
            this.repit_ChartRegionOutBkColor.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repit_ChartRegionOutBkColor.Mask.ShowPlaceHolders")));
            this.repit_ChartRegionOutBkColor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repit_ChartRegionOutBkColor.Mask.UseMaskAsDisplayFormat")));
            this.repit_ChartRegionOutBkColor.Name = "repit_ChartRegionOutBkColor";
            // 
            // barhdit_ChartDeviceInfo
            // 
            resources.ApplyResources(this.barhdit_ChartDeviceInfo, "barhdit_ChartDeviceInfo");
            this.barhdit_ChartDeviceInfo.Id = 110;
            this.barhdit_ChartDeviceInfo.Name = "barhdit_ChartDeviceInfo";
            // 
            // barIt_Y_MinAxisValue
            // 
            resources.ApplyResources(this.barIt_Y_MinAxisValue, "barIt_Y_MinAxisValue");
            this.barIt_Y_MinAxisValue.Edit = this.repit_Y_MinAxisValue;
            this.barIt_Y_MinAxisValue.Glyph = ((System.Drawing.Image)(resources.GetObject("barIt_Y_MinAxisValue.Glyph")));
            this.barIt_Y_MinAxisValue.Id = 111;
            this.barIt_Y_MinAxisValue.Name = "barIt_Y_MinAxisValue";
            this.barIt_Y_MinAxisValue.EditValueChanged += new System.EventHandler(this.barIt_Y_MinAxisValue_EditValueChanged);
            // 
            // repit_Y_MinAxisValue
            // 
            resources.ApplyResources(this.repit_Y_MinAxisValue, "repit_Y_MinAxisValue");
            this.repit_Y_MinAxisValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_Y_MinAxisValue.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_Y_MinAxisValue.Buttons1"))))});
            this.repit_Y_MinAxisValue.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repit_Y_MinAxisValue.Mask.AutoComplete")));
            this.repit_Y_MinAxisValue.Mask.BeepOnError = ((bool)(resources.GetObject("repit_Y_MinAxisValue.Mask.BeepOnError")));
            this.repit_Y_MinAxisValue.Mask.EditMask = resources.GetString("repit_Y_MinAxisValue.Mask.EditMask");
            this.repit_Y_MinAxisValue.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repit_Y_MinAxisValue.Mask.IgnoreMaskBlank")));
            this.repit_Y_MinAxisValue.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repit_Y_MinAxisValue.Mask.MaskType")));
            this.repit_Y_MinAxisValue.Mask.PlaceHolder = ((char)(resources.GetObject("repit_Y_MinAxisValue.Mask.PlaceHolder")));
            this.repit_Y_MinAxisValue.Mask.SaveLiteral = ((bool)(resources.GetObject("repit_Y_MinAxisValue.Mask.SaveLiteral")));
            this.repit_Y_MinAxisValue.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repit_Y_MinAxisValue.Mask.ShowPlaceHolders")));
            this.repit_Y_MinAxisValue.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repit_Y_MinAxisValue.Mask.UseMaskAsDisplayFormat")));
            this.repit_Y_MinAxisValue.Name = "repit_Y_MinAxisValue";
            // 
            // barIt_Y_MaxAxisValue
            // 
            resources.ApplyResources(this.barIt_Y_MaxAxisValue, "barIt_Y_MaxAxisValue");
            this.barIt_Y_MaxAxisValue.Edit = this.repit_Y_MaxAxisValue;
            this.barIt_Y_MaxAxisValue.Glyph = ((System.Drawing.Image)(resources.GetObject("barIt_Y_MaxAxisValue.Glyph")));
            this.barIt_Y_MaxAxisValue.Id = 112;
            this.barIt_Y_MaxAxisValue.Name = "barIt_Y_MaxAxisValue";
            this.barIt_Y_MaxAxisValue.EditValueChanged += new System.EventHandler(this.barIt_Y_MaxAxisValue_EditValueChanged);
            // 
            // repit_Y_MaxAxisValue
            // 
            resources.ApplyResources(this.repit_Y_MaxAxisValue, "repit_Y_MaxAxisValue");
            this.repit_Y_MaxAxisValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_Y_MaxAxisValue.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_Y_MaxAxisValue.Buttons1"))))});
            this.repit_Y_MaxAxisValue.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repit_Y_MaxAxisValue.Mask.AutoComplete")));
            this.repit_Y_MaxAxisValue.Mask.BeepOnError = ((bool)(resources.GetObject("repit_Y_MaxAxisValue.Mask.BeepOnError")));
            this.repit_Y_MaxAxisValue.Mask.EditMask = resources.GetString("repit_Y_MaxAxisValue.Mask.EditMask");
            this.repit_Y_MaxAxisValue.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repit_Y_MaxAxisValue.Mask.IgnoreMaskBlank")));
            this.repit_Y_MaxAxisValue.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repit_Y_MaxAxisValue.Mask.MaskType")));
            this.repit_Y_MaxAxisValue.Mask.PlaceHolder = ((char)(resources.GetObject("repit_Y_MaxAxisValue.Mask.PlaceHolder")));
            this.repit_Y_MaxAxisValue.Mask.SaveLiteral = ((bool)(resources.GetObject("repit_Y_MaxAxisValue.Mask.SaveLiteral")));
            this.repit_Y_MaxAxisValue.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repit_Y_MaxAxisValue.Mask.ShowPlaceHolders")));
            this.repit_Y_MaxAxisValue.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repit_Y_MaxAxisValue.Mask.UseMaskAsDisplayFormat")));
            this.repit_Y_MaxAxisValue.Name = "repit_Y_MaxAxisValue";
            // 
            // barIt_X_MinAxisValue
            // 
            resources.ApplyResources(this.barIt_X_MinAxisValue, "barIt_X_MinAxisValue");
            this.barIt_X_MinAxisValue.Edit = this.repit_X_MinAxisValue;
            this.barIt_X_MinAxisValue.Glyph = ((System.Drawing.Image)(resources.GetObject("barIt_X_MinAxisValue.Glyph")));
            this.barIt_X_MinAxisValue.Id = 113;
            this.barIt_X_MinAxisValue.Name = "barIt_X_MinAxisValue";
            this.barIt_X_MinAxisValue.EditValueChanged += new System.EventHandler(this.barIt_X_MinAxisValue_EditValueChanged);
            // 
            // repit_X_MinAxisValue
            // 
            resources.ApplyResources(this.repit_X_MinAxisValue, "repit_X_MinAxisValue");
            this.repit_X_MinAxisValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_X_MinAxisValue.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_X_MinAxisValue.Buttons1"))))});
            this.repit_X_MinAxisValue.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repit_X_MinAxisValue.Mask.AutoComplete")));
            this.repit_X_MinAxisValue.Mask.BeepOnError = ((bool)(resources.GetObject("repit_X_MinAxisValue.Mask.BeepOnError")));
            this.repit_X_MinAxisValue.Mask.EditMask = resources.GetString("repit_X_MinAxisValue.Mask.EditMask");
            this.repit_X_MinAxisValue.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repit_X_MinAxisValue.Mask.IgnoreMaskBlank")));
            this.repit_X_MinAxisValue.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repit_X_MinAxisValue.Mask.MaskType")));
            this.repit_X_MinAxisValue.Mask.PlaceHolder = ((char)(resources.GetObject("repit_X_MinAxisValue.Mask.PlaceHolder")));
            this.repit_X_MinAxisValue.Mask.SaveLiteral = ((bool)(resources.GetObject("repit_X_MinAxisValue.Mask.SaveLiteral")));
            this.repit_X_MinAxisValue.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repit_X_MinAxisValue.Mask.ShowPlaceHolders")));
            this.repit_X_MinAxisValue.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repit_X_MinAxisValue.Mask.UseMaskAsDisplayFormat")));
            this.repit_X_MinAxisValue.Name = "repit_X_MinAxisValue";
            // 
            // barIt_X_MaxAxisValue
            // 
            resources.ApplyResources(this.barIt_X_MaxAxisValue, "barIt_X_MaxAxisValue");
            this.barIt_X_MaxAxisValue.Edit = this.repit_X_MaxAxisValue;
            this.barIt_X_MaxAxisValue.Glyph = ((System.Drawing.Image)(resources.GetObject("barIt_X_MaxAxisValue.Glyph")));
            this.barIt_X_MaxAxisValue.Id = 114;
            this.barIt_X_MaxAxisValue.Name = "barIt_X_MaxAxisValue";
            this.barIt_X_MaxAxisValue.EditValueChanged += new System.EventHandler(this.barIt_X_MaxAxisValue_EditValueChanged);
            // 
            // repit_X_MaxAxisValue
            // 
            resources.ApplyResources(this.repit_X_MaxAxisValue, "repit_X_MaxAxisValue");
            this.repit_X_MaxAxisValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_X_MaxAxisValue.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repit_X_MaxAxisValue.Buttons1"))))});
            this.repit_X_MaxAxisValue.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repit_X_MaxAxisValue.Mask.AutoComplete")));
            this.repit_X_MaxAxisValue.Mask.BeepOnError = ((bool)(resources.GetObject("repit_X_MaxAxisValue.Mask.BeepOnError")));
            this.repit_X_MaxAxisValue.Mask.EditMask = resources.GetString("repit_X_MaxAxisValue.Mask.EditMask");
            this.repit_X_MaxAxisValue.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repit_X_MaxAxisValue.Mask.IgnoreMaskBlank")));
            this.repit_X_MaxAxisValue.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repit_X_MaxAxisValue.Mask.MaskType")));
            this.repit_X_MaxAxisValue.Mask.PlaceHolder = ((char)(resources.GetObject("repit_X_MaxAxisValue.Mask.PlaceHolder")));
            this.repit_X_MaxAxisValue.Mask.SaveLiteral = ((bool)(resources.GetObject("repit_X_MaxAxisValue.Mask.SaveLiteral")));
            this.repit_X_MaxAxisValue.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repit_X_MaxAxisValue.Mask.ShowPlaceHolders")));
            this.repit_X_MaxAxisValue.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repit_X_MaxAxisValue.Mask.UseMaskAsDisplayFormat")));
            this.repit_X_MaxAxisValue.Name = "repit_X_MaxAxisValue";
            // 
            // barcheck_BaselineCorrect
            // 
            resources.ApplyResources(this.barcheck_BaselineCorrect, "barcheck_BaselineCorrect");
            this.barcheck_BaselineCorrect.Glyph = ((System.Drawing.Image)(resources.GetObject("barcheck_BaselineCorrect.Glyph")));
            this.barcheck_BaselineCorrect.GlyphDisabled = ((System.Drawing.Image)(resources.GetObject("barcheck_BaselineCorrect.GlyphDisabled")));
            this.barcheck_BaselineCorrect.Id = 116;
            this.barcheck_BaselineCorrect.Name = "barcheck_BaselineCorrect";
            this.barcheck_BaselineCorrect.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barcheck_BaselineCorrect.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barcheck_BaselineCorrect_CheckedChanged);
            // 
            // barbtn_RawLayout
            // 
            resources.ApplyResources(this.barbtn_RawLayout, "barbtn_RawLayout");
            this.barbtn_RawLayout.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_RawLayout.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_RawLayout.Glyph")));
            this.barbtn_RawLayout.Id = 118;
            this.barbtn_RawLayout.Name = "barbtn_RawLayout";
            this.barbtn_RawLayout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_RawLayout.Tag = 0;
            this.barbtn_RawLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_RawLayout_ItemClick);
            // 
            // barbtn_X_Y_AxisLayout
            // 
            resources.ApplyResources(this.barbtn_X_Y_AxisLayout, "barbtn_X_Y_AxisLayout");
            this.barbtn_X_Y_AxisLayout.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_X_Y_AxisLayout.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_X_Y_AxisLayout.Glyph")));
            this.barbtn_X_Y_AxisLayout.Id = 119;
            this.barbtn_X_Y_AxisLayout.Name = "barbtn_X_Y_AxisLayout";
            this.barbtn_X_Y_AxisLayout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_X_Y_AxisLayout.Tag = 1;
            this.barbtn_X_Y_AxisLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_X_Y_AxisLayout_ItemClick);
            // 
            // barbtn_Y_AxisLayout
            // 
            resources.ApplyResources(this.barbtn_Y_AxisLayout, "barbtn_Y_AxisLayout");
            this.barbtn_Y_AxisLayout.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_Y_AxisLayout.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_Y_AxisLayout.Glyph")));
            this.barbtn_Y_AxisLayout.Id = 120;
            this.barbtn_Y_AxisLayout.Name = "barbtn_Y_AxisLayout";
            this.barbtn_Y_AxisLayout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_Y_AxisLayout.Tag = 2;
            this.barbtn_Y_AxisLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Y_AxisLayout_ItemClick);
            // 
            // barbtn_Y_MaxCrestLayout
            // 
            resources.ApplyResources(this.barbtn_Y_MaxCrestLayout, "barbtn_Y_MaxCrestLayout");
            this.barbtn_Y_MaxCrestLayout.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barbtn_Y_MaxCrestLayout.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_Y_MaxCrestLayout.Glyph")));
            this.barbtn_Y_MaxCrestLayout.Id = 121;
            this.barbtn_Y_MaxCrestLayout.Name = "barbtn_Y_MaxCrestLayout";
            this.barbtn_Y_MaxCrestLayout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_Y_MaxCrestLayout.Tag = 3;
            this.barbtn_Y_MaxCrestLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Y_MaxCrestLayout_ItemClick);
            // 
            // barhdit_SysCurrentStTip
            // 
            resources.ApplyResources(this.barhdit_SysCurrentStTip, "barhdit_SysCurrentStTip");
            this.barhdit_SysCurrentStTip.Id = 123;
            this.barhdit_SysCurrentStTip.Name = "barhdit_SysCurrentStTip";
            // 
            // barbtn_Reprocess
            // 
            resources.ApplyResources(this.barbtn_Reprocess, "barbtn_Reprocess");
            this.barbtn_Reprocess.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_Reprocess.Glyph")));
            this.barbtn_Reprocess.Id = 124;
            this.barbtn_Reprocess.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtn_Reprocess.LargeGlyph")));
            this.barbtn_Reprocess.Name = "barbtn_Reprocess";
            this.barbtn_Reprocess.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_Reprocess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Reprocess_ItemClick);
            // 
            // barbtn_FluorescenceQuenching
            // 
            resources.ApplyResources(this.barbtn_FluorescenceQuenching, "barbtn_FluorescenceQuenching");
            this.barbtn_FluorescenceQuenching.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_FluorescenceQuenching.Glyph")));
            this.barbtn_FluorescenceQuenching.Id = 127;
            this.barbtn_FluorescenceQuenching.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtn_FluorescenceQuenching.LargeGlyph")));
            this.barbtn_FluorescenceQuenching.Name = "barbtn_FluorescenceQuenching";
            this.barbtn_FluorescenceQuenching.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_FluorescenceQuenching.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_FluorescenceQuenching_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 128;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barbtn_UnuseFunction
            // 
            resources.ApplyResources(this.barbtn_UnuseFunction, "barbtn_UnuseFunction");
            this.barbtn_UnuseFunction.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_UnuseFunction.Glyph")));
            this.barbtn_UnuseFunction.Id = 129;
            this.barbtn_UnuseFunction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtn_UnuseFunction.LargeGlyph")));
            this.barbtn_UnuseFunction.Name = "barbtn_UnuseFunction";
            this.barbtn_UnuseFunction.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_UnuseFunction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barbtn_UnuseFunction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_UnuseFunction_ItemClick);
            // 
            // barbtn_SaveMethods
            // 
            resources.ApplyResources(this.barbtn_SaveMethods, "barbtn_SaveMethods");
            this.barbtn_SaveMethods.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_SaveMethods.Glyph")));
            this.barbtn_SaveMethods.Id = 131;
            this.barbtn_SaveMethods.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barbtn_SaveMethods.LargeGlyph")));
            this.barbtn_SaveMethods.Name = "barbtn_SaveMethods";
            this.barbtn_SaveMethods.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_SaveMethods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_SaveMethods_ItemClick);
            // 
            // barbtn_TurnOnLd
            // 
            resources.ApplyResources(this.barbtn_TurnOnLd, "barbtn_TurnOnLd");
            this.barbtn_TurnOnLd.Glyph = global::WelraNor.Properties.Resources.laserliode_on_72;
            this.barbtn_TurnOnLd.Id = 133;
            this.barbtn_TurnOnLd.LargeGlyph = global::WelraNor.Properties.Resources.laserliode_on_72;
            this.barbtn_TurnOnLd.Name = "barbtn_TurnOnLd";
            this.barbtn_TurnOnLd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_TurnOnLd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_TurnOnLd_ItemClick);
            // 
            // barbtn_TurnOffLd
            // 
            resources.ApplyResources(this.barbtn_TurnOffLd, "barbtn_TurnOffLd");
            this.barbtn_TurnOffLd.Glyph = global::WelraNor.Properties.Resources.laserliode_off_72;
            this.barbtn_TurnOffLd.Id = 134;
            this.barbtn_TurnOffLd.LargeGlyph = global::WelraNor.Properties.Resources.laserliode_off_72;
            this.barbtn_TurnOffLd.Name = "barbtn_TurnOffLd";
            this.barbtn_TurnOffLd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_TurnOffLd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barbtn_TurnOffLd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_TurnOffLd_ItemClick);
            // 
            // barbtn_NmRule
            // 
            resources.ApplyResources(this.barbtn_NmRule, "barbtn_NmRule");
            this.barbtn_NmRule.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_NmRule.Glyph")));
            this.barbtn_NmRule.Id = 136;
            this.barbtn_NmRule.Name = "barbtn_NmRule";
            this.barbtn_NmRule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_NmRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_NmRule_ItemClick);
            // 
            // barEditItem_IntegralTimeUnit
            // 
            resources.ApplyResources(this.barEditItem_IntegralTimeUnit, "barEditItem_IntegralTimeUnit");
            this.barEditItem_IntegralTimeUnit.Edit = this.repositoryItemComboBox1;
            this.barEditItem_IntegralTimeUnit.EditValue = "ms";
            this.barEditItem_IntegralTimeUnit.Id = 137;
            this.barEditItem_IntegralTimeUnit.Name = "barEditItem_IntegralTimeUnit";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {resources.GetString("repositoryItemComboBox1.Items"), resources.GetString("repositoryItemComboBox1.Items1")});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // page_Main
            // 
            this.page_Main.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup15,
            this.ribbonPageGroup17,
            this.ribbonPageGroup18,
            this.ribbonPageGroup16,
            this.ribbonPageGroupFunction});
            this.page_Main.Name = "page_Main";
            resources.ApplyResources(this.page_Main, "page_Main");
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.barbtn_Single);
            this.ribbonPageGroup15.ItemLinks.Add(this.barbtn_Stop);
            this.ribbonPageGroup15.ItemLinks.Add(this.barbtn_Continue);
            this.ribbonPageGroup15.ItemLinks.Add(this.barbtn_ClearChart);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup15, "ribbonPageGroup15");
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.AllowTextClipping = false;
            this.ribbonPageGroup17.ItemLinks.Add(this.barEditIt_LaserPower, false, "", "", true);
            this.ribbonPageGroup17.ItemLinks.Add(this.barEditIT_IntegralTime, false, "", "", true);
            this.ribbonPageGroup17.ItemLinks.Add(this.barEditItem_IntegralTimeUnit, false, "", "", true);
            this.ribbonPageGroup17.ItemLinks.Add(this.barbtn_avgcount);
            this.ribbonPageGroup17.ItemLinks.Add(this.barbtn_Interval);
            this.ribbonPageGroup17.ItemLinks.Add(this.barbtn_SetSave);
            this.ribbonPageGroup17.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup17, "ribbonPageGroup17");
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.baredit_SNRthreshold);
            this.ribbonPageGroup18.ItemLinks.Add(this.barbtn_Intensity);
            this.ribbonPageGroup18.ItemLinks.Add(this.barbtn_SearchCharts);
            this.ribbonPageGroup18.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            resources.ApplyResources(this.ribbonPageGroup18, "ribbonPageGroup18");
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.barbtn_Dark);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            // 
            // ribbonPageGroupFunction
            // 
            this.ribbonPageGroupFunction.ItemLinks.Add(this.barbtn_UnuseFunction);
            this.ribbonPageGroupFunction.ItemLinks.Add(this.barbtn_SaveMethods);
            this.ribbonPageGroupFunction.Name = "ribbonPageGroupFunction";
            resources.ApplyResources(this.ribbonPageGroupFunction, "ribbonPageGroupFunction");
            // 
            // page_SysParaSet
            // 
            this.page_SysParaSet.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup10,
            this.ribbonPageGroup14,
            this.ribbgp_SpectrumNmRule});
            this.page_SysParaSet.Name = "page_SysParaSet";
            resources.ApplyResources(this.page_SysParaSet, "page_SysParaSet");
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.Glyph = ((System.Drawing.Image)(resources.GetObject("ribbonPageGroup8.Glyph")));
            this.ribbonPageGroup8.ItemLinks.Add(this.barsub_xAxis);
            this.ribbonPageGroup8.ItemLinks.Add(this.barsub_chartnum);
            this.ribbonPageGroup8.ItemLinks.Add(this.barbtn_waveNumCalibrate);
            this.ribbonPageGroup8.ItemLinks.Add(this.barbtn_TurnOnLd);
            this.ribbonPageGroup8.ItemLinks.Add(this.barbtn_TurnOffLd);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            resources.ApplyResources(this.ribbonPageGroup8, "ribbonPageGroup8");
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.Glyph = ((System.Drawing.Image)(resources.GetObject("ribbonPageGroup10.Glyph")));
            this.ribbonPageGroup10.ItemLinks.Add(this.barbtn_SpectraList);
            this.ribbonPageGroup10.ItemLinks.Add(this.barbtn_spectrometerSet);
            this.ribbonPageGroup10.ItemLinks.Add(this.barbtn_History);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            resources.ApplyResources(this.ribbonPageGroup10, "ribbonPageGroup10");
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.barbtn_BuyerInfo);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            resources.ApplyResources(this.ribbonPageGroup14, "ribbonPageGroup14");
            // 
            // ribbgp_SpectrumNmRule
            // 
            this.ribbgp_SpectrumNmRule.ItemLinks.Add(this.barbtn_NmRule);
            this.ribbgp_SpectrumNmRule.Name = "ribbgp_SpectrumNmRule";
            // 
            // ribbonPageAlgorithm
            // 
            this.ribbonPageAlgorithm.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11,
            this.ribbpgGp_SpectrumsOffset,
            this.ribbpgGp__SpectraCalc});
            this.ribbonPageAlgorithm.Name = "ribbonPageAlgorithm";
            resources.ApplyResources(this.ribbonPageAlgorithm, "ribbonPageAlgorithm");
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.Glyph = ((System.Drawing.Image)(resources.GetObject("ribbonPageGroup11.Glyph")));
            this.ribbonPageGroup11.ItemLinks.Add(this.barbtn_smooth);
            this.ribbonPageGroup11.ItemLinks.Add(this.barbtn_Derivative);
            this.ribbonPageGroup11.ItemLinks.Add(this.barbtn_Normalization);
            this.ribbonPageGroup11.ItemLinks.Add(this.barcheck_BaselineCorrect);
            this.ribbonPageGroup11.ItemLinks.Add(this.barbtn_Reprocess);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            resources.ApplyResources(this.ribbonPageGroup11, "ribbonPageGroup11");
            // 
            // ribbpgGp_SpectrumsOffset
            // 
            this.ribbpgGp_SpectrumsOffset.ItemLinks.Add(this.barbtn_RawLayout);
            this.ribbpgGp_SpectrumsOffset.ItemLinks.Add(this.barbtn_X_Y_AxisLayout);
        }
    }
}
