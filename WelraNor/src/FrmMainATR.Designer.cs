using DevExpress.ExpressApp.Win.SystemModule;
using System;
using System.Collections.Generic;
namespace WelraNor
{
    public partial class FrmMainATR : DevExpress.XtraBars.Ribbon.RibbonForm, DevExpress.ExpressApp.Templates.ActionControls.IActionControlsSite, DevExpress.ExpressApp.Win.SystemModule.IContextMenuHolder, DevExpress.ExpressApp.Templates.IWindowTemplate, DevExpress.ExpressApp.Templates.IFrameTemplate, DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder, DevExpress.ExpressApp.Win.Controls.IBarManagerHolder, DevExpress.ExpressApp.Templates.ISupportViewChanged, DevExpress.ExpressApp.Win.Templates.IXafDocumentsHostWindow, DevExpress.XtraBars.Docking2010.IDocumentsHostWindow, IDisposable, DevExpress.ExpressApp.ISupportUpdate, DevExpress.ExpressApp.Templates.IViewSiteTemplate, DevExpress.ExpressApp.Templates.ISupportStoreSettings, DevExpress.ExpressApp.Templates.IViewHolder, DevExpress.ExpressApp.Win.Templates.INavigationPanelHolder
    {
        /// <summary>
        /// 翻译应用资源
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelraNor.FrmMainATR));
            List<object> controls = new List<object>();
            foreach (System.Windows.Forms.Control con in this.Controls)
            {
                controls.AddRange(GetAllControls(con));
            }
            System.Globalization.CultureInfo language = System.Globalization.CultureInfo.GetCultureInfo("zh-CN");
            switch (PubCls.SysLanguage)
            {
                case LanguageType.en:
                    language = System.Globalization.CultureInfo.GetCultureInfo("en");
                    break;
                case LanguageType.zh:
                    language = System.Globalization.CultureInfo.GetCultureInfo("zh-CN");
                    break;
            }
            foreach (object c in controls)
            {
                if (c.GetType().BaseType.FullName == "DevExpress.XtraBars.BarItem")
                {
                    resources.ApplyResources(c, ((DevExpress.XtraBars.BarItem)c).Name, language);//控件使用资源文件内容
                }
                else if (c is DevExpress.XtraBars.Ribbon.RibbonPage)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraBars.Ribbon.RibbonPage)c).Name, language);
                }
                else if (c is DevExpress.XtraBars.Ribbon.RibbonPageGroup)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)c).Name, language);
                }
                else if (c is DevExpress.XtraBars.BarButtonItem)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraBars.BarButtonItem)c).Name, language);
                }
                else if (c is DevExpress.XtraEditors.SpinEdit)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraEditors.SpinEdit)c).Name, language);
                }
                else if (c is DevExpress.XtraEditors.GroupControl)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraEditors.GroupControl)c).Name, language);
                }
                else if (c is DevExpress.XtraEditors.LabelControl)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraEditors.LabelControl)c).Name, language);
                }
                else if (c is DevExpress.XtraEditors.RadioGroup)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraEditors.RadioGroup)c).Name, language);
                }
                else if (c is DevExpress.XtraBars.BarEditItem)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraBars.BarEditItem)c).Name, language);
                }
                else if (c is DevExpress.XtraBars.RibbonGalleryBarItem)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraBars.RibbonGalleryBarItem)c).Name, language);
                }
                else if (c is DevExpress.XtraBars.BarSubItem)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraBars.BarSubItem)c).Name, language);
                }
                else if (c is DevExpress.XtraGrid.GridControl)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraGrid.GridControl)c).Name, language);
                }
                else if (c is DevExpress.XtraGrid.Views.Grid.GridView)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraGrid.Views.Grid.GridView)c).Name, language);
                }
                else if (c is DevExpress.XtraBars.Docking.DockPanel)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraBars.Docking.DockPanel)c).Name, language);
                }
                else if (c is DevExpress.XtraBars.BarCheckItem)
                {
                    resources.ApplyResources(c, ((DevExpress.XtraBars.BarCheckItem)c).Name, language);
                }
                else if (c is System.Windows.Forms.Control)
                {
                    resources.ApplyResources(c, ((System.Windows.Forms.Control)c).Name, language);
                }
            }
            this.ResumeLayout(false);
            this.PerformLayout();
            resources.ApplyResources(this, "$this");
        }

        /// <summary>
        /// 查找IU界面上的元素
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public List<object> GetAllControls(System.Windows.Forms.Control control)
        {
            List<object> controls = new List<object>();
            controls.Add(control);
            if (control is DevExpress.ExpressApp.Win.Templates.Ribbon.XafRibbonControlV2)
            {
                DevExpress.ExpressApp.Win.Templates.Ribbon.XafRibbonControlV2 ribbonControl = (DevExpress.ExpressApp.Win.Templates.Ribbon.XafRibbonControlV2)control;
                if ((ribbonControl.ApplicationButtonDropDownControl is DevExpress.XtraBars.Ribbon.ApplicationMenu))
                {
                    foreach (DevExpress.XtraBars.BarButtonItemLink bitem in ((DevExpress.XtraBars.Ribbon.ApplicationMenu)ribbonControl.ApplicationButtonDropDownControl).ItemLinks)
                    {
                        controls.Add(bitem.Item);
                    }
                }
                if (ribbonControl.Pages.Count > 0)
                {
                    foreach (DevExpress.XtraBars.Ribbon.RibbonPage page in ribbonControl.Pages)
                    {
                        controls.Add(page);//添加页码
                        if (page.Groups.Count > 0)
                        {
                            foreach (DevExpress.XtraBars.Ribbon.RibbonPageGroup group in page.Groups)
                            {
                                controls.Add(group);//添加页面上的组
                                if (group.ItemLinks.Count > 0)
                                {
                                    foreach (DevExpress.XtraBars.BarItemLink bitem in group.ItemLinks)
                                    {
                                        controls.Add(bitem.Item);//添加Item
                                        if (bitem.Item is DevExpress.XtraBars.BarSubItem && ((DevExpress.XtraBars.BarSubItem)bitem.Item).LinksPersistInfo.Count > 0)
                                        {
                                            //（4）如果控件子项还有下拉项，则循环添加下拉项
                                            foreach (DevExpress.XtraBars.LinkPersistInfo bitem2 in ((DevExpress.XtraBars.BarSubItem)bitem.Item).LinksPersistInfo)
                                            {
                                                controls.Add(bitem2.Item);
                                                if (bitem2.Item is DevExpress.XtraBars.BarSubItem && ((DevExpress.XtraBars.BarSubItem)bitem2.Item).LinksPersistInfo.Count > 0)
                                                {
                                                    foreach (DevExpress.XtraBars.LinkPersistInfo bitem3 in ((DevExpress.XtraBars.BarSubItem)bitem2.Item).LinksPersistInfo)
                                                    {
                                                        controls.Add(bitem3.Item);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (control is DevExpress.XtraGrid.GridControl)
            {
                DevExpress.XtraGrid.GridControl gridControl = (DevExpress.XtraGrid.GridControl)control;
                controls.Add(gridControl);
                DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
                controls.Add(gridView);
            }
            else
            {
                foreach (System.Windows.Forms.Control con in control.Controls)
                {
                    controls.Add(con);
                    if (con.Controls.Count > 0)
                    {
                        controls.AddRange(GetAllControls(con));//递归调用
                    }
                }
            }
            return controls;
        }

        private void barbtn_OperatorFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switch (PubCls.SysLanguage)
            {
                case LanguageType.en:
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "en.pdf"));
                    break;
                case LanguageType.zh:
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "zh.pdf"));
                    break;
                default:
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "zh.pdf"));
                    break;
            }
        }

        private void barbtn_WebSite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/");
        }

        private void barbtn_EquipmentInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_deviceService.IsDeviceOpen)
            {
                UpdateStatusMessage(PubCls.GetLanguageResource("Msg_DeviceConnfailed"));
                DevExpress.XtraEditors.XtraMessageBox.Show(PubCls.GetLanguageResource("Msg_UnconnectDeviceInfo"));
            }
            else
            {
                var frmDevInfo = Common.Bootstrap.Injector.Container.GetInstance<DeviceInfo>();
                frmDevInfo.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frmDevInfo.Show();
            }
        }

        /// <summary>
        /// 更新状态消息
        /// </summary>
        /// <param name="msg"></param>
        public void UpdateStatusMessage(string msg)
        {
            barStaticItem_Message.Caption = msg;
        }

        /// <summary>
        /// 功能增加进度条
        /// </summary>
        /// <param name="increase"></param>
        private void UpdateStatusBar(int increase)
        {
            if (increase < 0) { baredit_Loadprocessbar.EditValue = 0; return; }
            int currentValue = int.Parse(baredit_Loadprocessbar.EditValue.ToString());
            baredit_Loadprocessbar.EditValue = currentValue + increase;
        }
        /// <summary>
        /// 更新设备连接状态
        /// </summary>
        /// <param name="msg"></param>
        private void UpdateEquipStatus(string msg)
        {
            barbtn_EquipStatus.Caption = msg;
        }

        /// <summary>
        /// 设置右上角more的位置
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void FrmMainATR_SizeChanged(object s, EventArgs e)
        {
            int more_X_Post = this.Width - this.lbl_more.Width - 42;
            int more_Y_Post = 10;
            lbl_more.Location = new System.Drawing.Point(more_X_Post, more_Y_Post);

            dockpanel_SpectraControl.Height = gpctl_YAxis.Height + gpctl_AcquisitionMode.Height + gpctl_State.Height + 24;
        }

        /// <summary>
        /// 右键单击事件
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void z1_MouseClick(object s, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (z1.X_Axis_IsMouseIn)
                {
                    barIt_X_ChartFont.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barIt_X_FontSize.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barIt_X_FontColor.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barIt_Y_ChartFont.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barIt_Y_FontSize.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barIt_Y_FontColor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barIt_Y_MinAxisValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barIt_Y_MaxAxisValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barIt_X_MinAxisValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barIt_X_MaxAxisValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barIt_X_MinAxisValue.EditValue = z1.GraphPane.XAxis.Scale.Min;
                    barIt_X_MaxAxisValue.EditValue = z1.GraphPane.XAxis.Scale.Max;
                    barIt_Y_MinAxisValue.EditValue = z1.GraphPane.YAxis.Scale.Min;
                    barIt_Y_MaxAxisValue.EditValue = z1.GraphPane.YAxis.Scale.Max;
                    popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
                else if (z1.Y_Axis_IsMouseIn)
                {
                    barIt_X_ChartFont.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barIt_X_FontSize.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barIt_X_FontColor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barIt_Y_ChartFont.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barIt_Y_FontSize.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barIt_Y_FontColor.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barIt_Y_MinAxisValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barIt_Y_MaxAxisValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barIt_X_MinAxisValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barIt_X_MaxAxisValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barIt_X_MinAxisValue.EditValue = z1.GraphPane.XAxis.Scale.Min;
                    barIt_X_MaxAxisValue.EditValue = z1.GraphPane.XAxis.Scale.Max;
                    barIt_Y_MinAxisValue.EditValue = z1.GraphPane.YAxis.Scale.Min;
                    barIt_Y_MaxAxisValue.EditValue = z1.GraphPane.YAxis.Scale.Max;
                    popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        #region 右键菜单的事件
        private void barIt_Y_ChartFont_EditValueChanged(object sender, EventArgs e)
        {
            if (barIt_Y_ChartFont.EditValue != null)
            {
                z1.GraphPane.YAxis.Title.FontSpec.Family = barIt_Y_ChartFont.EditValue.ToString();
                z1.AxisChange();
                z1.Invalidate();
            }
        }

        private void barIt_Y_FontSize_EditValueChanged(object sender, EventArgs e)
        {
            if (barIt_Y_FontSize.EditValue != null)
            {
                z1.GraphPane.YAxis.Title.FontSpec.Size = float.Parse(barIt_Y_FontSize.EditValue.ToString());
                z1.AxisChange();
                z1.Invalidate();
                z1.Refresh();
            }
        }

        private void barIt_Y_FontColor_EditValueChanged(object sender, EventArgs e)
        {
            if (barIt_Y_FontColor.EditValue is System.Drawing.Color)
            {
                z1.GraphPane.YAxis.Title.FontSpec.FontColor = (System.Drawing.Color)barIt_Y_FontColor.EditValue;
                z1.GraphPane.YAxis.MajorGrid.Color = (System.Drawing.Color)barIt_Y_FontColor.EditValue;
                z1.AxisChange();
                z1.Invalidate();
                z1.Refresh();
            }
        }

        private void barIt_Y_MinAxisValue_EditValueChanged(object sender, EventArgs e)
        {
            double value;
            if (!double.TryParse(Convert.ToString(barIt_Y_MinAxisValue.EditValue), out value)) return;
            z1.GraphPane.YAxis.Scale.Min = value;
            z1.AxisChange();
            z1.Invalidate();
            z1.Refresh();
        }

        private void barIt_Y_MaxAxisValue_EditValueChanged(object sender, EventArgs e)
        {
            double value;
            if (!double.TryParse(Convert.ToString(barIt_Y_MaxAxisValue.EditValue), out value)) return;
            z1.GraphPane.YAxis.Scale.Max = value;
            z1.AxisChange();
            z1.Invalidate();
            z1.Refresh();
        }

        private void barIt_X_ChartFont_EditValueChanged(object sender, EventArgs e)
        {
            if (barIt_X_ChartFont.EditValue != null)
            {
                z1.GraphPane.XAxis.Title.FontSpec.Family = barIt_X_ChartFont.EditValue.ToString();
                z1.AxisChange();
                z1.Invalidate();
                z1.Refresh();
            }
        }

        private void barIt_X_FontSize_EditValueChanged(object sender, EventArgs e)
        {
            if (barIt_X_FontSize.EditValue != null)
            {
                z1.GraphPane.XAxis.Title.FontSpec.Size = float.Parse(barIt_X_FontSize.EditValue.ToString());
                z1.AxisChange();
                z1.Invalidate();
                z1.Refresh();
            }
        }

        private void barIt_X_FontColor_EditValueChanged(object sender, EventArgs e)
        {
            if (barIt_X_FontColor.EditValue is System.Drawing.Color)
            {
                z1.GraphPane.XAxis.Title.FontSpec.FontColor = (System.Drawing.Color)barIt_X_FontColor.EditValue;
                z1.GraphPane.XAxis.MajorGrid.Color = (System.Drawing.Color)barIt_X_FontColor.EditValue;
                z1.AxisChange();
                z1.Invalidate();
                z1.Refresh();
            }
        }

        private void barIt_X_MinAxisValue_EditValueChanged(object sender, EventArgs e)
        {
            double value;
            if (!double.TryParse(Convert.ToString(barIt_X_MinAxisValue.EditValue), out value)) return;
            z1.GraphPane.XAxis.Scale.Min = value;
            z1.AxisChange();
            z1.Invalidate();
            z1.Refresh();
        }

        private void barIt_X_MaxAxisValue_EditValueChanged(object sender, EventArgs e)
        {
            double value;
            if (!double.TryParse(Convert.ToString(barIt_X_MaxAxisValue.EditValue), out value)) return;
            z1.GraphPane.XAxis.Scale.Max = value;
            z1.AxisChange();
            z1.Invalidate();
            z1.Refresh();
        }

        private void barit_ChartRegionInBkColor_EditValueChanged(object sender, EventArgs e)
        {
            if (barit_ChartRegionInBkColor.EditValue is System.Drawing.Color)
            {
                z1.BackColor_ChartRegionIn = (System.Drawing.Color)barit_ChartRegionInBkColor.EditValue;
                z1.AxisChange();
                z1.Invalidate();
                z1.Refresh();
            }
        }

        private void barit_ChartRegionOutBkColor_EditValueChanged(object sender, EventArgs e)
        {
            if (barit_ChartRegionOutBkColor.EditValue is System.Drawing.Color)
            {
                z1.BackColor_ChartRegionOut = (System.Drawing.Color)barit_ChartRegionOutBkColor.EditValue;
                z1.AxisChange();
                z1.Invalidate();
                z1.Refresh();
            }
        }

        #endregion

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMainATR_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            System.Windows.Forms.DialogResult dr;
            dr = DevExpress.XtraEditors.XtraMessageBox.Show(PubCls.GetLanguageResource("Msg_QuitThreadContent"),
                                                                        PubCls.GetLanguageResource("SysMsg"),
                                                                        System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                        System.Windows.Forms.MessageBoxIcon.Question,
                                                                        System.Windows.Forms.MessageBoxDefaultButton.Button2);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }


        /// <summary>
        /// 将第二层放到一起绘制 取消它们的前置checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvw_SpectrumList_DrawNode(object sender, System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            if (e.Node is Node_SpectrumItem)
            {
                if (((Node_SpectrumItem)e.Node).Node_Level > 1)
                {
                    ((Node_SpectrumItem)e.Node).HideCheckBox();
                }
            }
            e.DrawDefault = true;
            // Mono's default drawing of an OwnerDrawAll node is its text alone (no check box,
            // plus/minus or lines); its OwnerDrawText mode draws them as Windows does.
            if (trvw_SpectrumList.DrawMode == System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll && Type.GetType("Mono.Runtime") != null)
            {
                trvw_SpectrumList.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            }
        }

        /// <summary>
        /// 填充treeview控件
        /// </summary>
        internal void LoadTreeView(List<Domain.Model.Spectrum> _speclist, bool IsLoadingCheck = false)
        {
            System.Text.StringBuilder MsgList = new System.Text.StringBuilder("");
            Node_SpectrumItem lastSpectrumItem = new Node_SpectrumItem();//保留最后一行光谱记录
            //如果初始化未建立根目录，则根目录children为空
            if (trvw_SpectrumList.Nodes.Count == 0)
            {
                Node_SpectrumItem spectrumItem_ROOT = new Node_SpectrumItem();
                spectrumItem_ROOT.Node_Level = 0;
                spectrumItem_ROOT.Node_Text = PubCls.GetLanguageResource("TreeViewNodeTitle");
                spectrumItem_ROOT.Node_Value = "ALL";
                spectrumItem_ROOT.Node_SpectrumId = "0";
                trvw_SpectrumList.Nodes.Add(spectrumItem_ROOT);
            }

            //-------------遍历_speclist中的数据
            foreach (Domain.Model.Spectrum spinfo in _speclist)
            {
                if (ExistSpectrumIdInTreeViewBySpectrumFileNm(spinfo, IsLoadingCheck))//在已存在该光谱文件
                {
                    string msg = string.Format(PubCls.GetLanguageResource("Msg_TreeViewExistsSpectrum"), spinfo.Name, spinfo.SpectrumId);
                    MsgList.Append(msg + System.Environment.NewLine);
                    continue;
                }

                Node_SpectrumItem spectrumItem_ALL = new Node_SpectrumItem();//第一层 
                spectrumItem_ALL.Node_Level = 1;//在树上的级 0，1 ，2
                spectrumItem_ALL.Node_Text = spinfo.Name;
                spectrumItem_ALL.Node_Value = spinfo.SpectrumId;
                spectrumItem_ALL.Node_SpectrumId = spinfo.SpectrumId;
                spectrumItem_ALL.Node_SpectrumEntity = spinfo;
                spectrumItem_ALL.Node_LocalFullFileName = spinfo.FullFileName;
                spectrumItem_ALL.Checked = true;

                Node_ContextMenuStrip ContextMenuStripNode = new Node_ContextMenuStrip();//右键菜单
                System.Windows.Forms.ToolStripMenuItem tlspmuit_deleteNode = new System.Windows.Forms.ToolStripMenuItem();
                tlspmuit_deleteNode.Text = PubCls.GetLanguageResource("Title_Removespectrum");
                tlspmuit_deleteNode.Click -= Tlspmuit_deleteNode_Click;
                tlspmuit_deleteNode.Click += Tlspmuit_deleteNode_Click;//删除节点
                ContextMenuStripNode.Items.Add(tlspmuit_deleteNode);
                ContextMenuStripNode.OpenContextMenuStripNode = spectrumItem_ALL;
                spectrumItem_ALL.ContextMenuStrip = ContextMenuStripNode;

                #region 增加第二层  连接选中的第一层 仪器型号 像素数 平均次数 积分时间 光源 获取间隔
                Node_SpectrumItem spectrumItem_ModelName = new Node_SpectrumItem();
                spectrumItem_ModelName.Node_Level = 2;
                spectrumItem_ModelName.Node_Text = PubCls.GetLanguageResource("TreeNodeModel_Title") + spinfo.ProbeParameter.DeviceModel;
                spectrumItem_ModelName.Node_Value = spinfo.ProbeParameter.DeviceModel;
                spectrumItem_ModelName.Node_SpectrumId = spinfo.SpectrumId;
                spectrumItem_ModelName.Node_SpectrumEntity = spinfo;
                spectrumItem_ModelName.ToolTipText = PubCls.GetLanguageResource("TreeNodeModel_ToolTip");
                spectrumItem_ALL.Nodes.Add(spectrumItem_ModelName);

                Node_SpectrumItem spectrumItem_PixelNumber = new Node_SpectrumItem();
                spectrumItem_PixelNumber.Node_Level = 2;
                spectrumItem_PixelNumber.Node_Text = PubCls.GetLanguageResource("TreeNodePixel_Title") + spinfo.ProbeParameter.PixelNumber;
                spectrumItem_PixelNumber.Node_Value = spinfo.ProbeParameter.PixelNumber;
                spectrumItem_PixelNumber.Node_SpectrumId = spinfo.SpectrumId;
                spectrumItem_PixelNumber.Node_SpectrumEntity = spinfo;
                spectrumItem_PixelNumber.ToolTipText = PubCls.GetLanguageResource("TreeNodePixelNumber_ToolTip");
                spectrumItem_ALL.Nodes.Add(spectrumItem_PixelNumber);

                Node_SpectrumItem spectrumItem_AverageCycles = new Node_SpectrumItem();
                spectrumItem_AverageCycles.Node_Level = 2;
                spectrumItem_AverageCycles.Node_Text = PubCls.GetLanguageResource("TreeNodeAverage_Title") + spinfo.ProbeParameter.AvgTime;
                spectrumItem_AverageCycles.Node_Value = spinfo.ProbeParameter.AvgTime.ToString();
                spectrumItem_AverageCycles.Node_SpectrumId = spinfo.SpectrumId;
                spectrumItem_AverageCycles.Node_SpectrumEntity = spinfo;
                spectrumItem_AverageCycles.ToolTipText = PubCls.GetLanguageResource("AverageNumberOfSpectral_ToolTip");
                spectrumItem_ALL.Nodes.Add(spectrumItem_AverageCycles);

                Node_SpectrumItem spectrumItem_IntegralTime = new Node_SpectrumItem();
                spectrumItem_IntegralTime.Node_Level = 2;
                spectrumItem_IntegralTime.Node_Text = PubCls.GetLanguageResource("TreeNodeIntegralTime_Title") + spinfo.ProbeParameter.IntegrationTime;
                spectrumItem_IntegralTime.Node_Value = spinfo.ProbeParameter.IntegrationTime.ToString();
                spectrumItem_IntegralTime.Node_SpectrumId = spinfo.SpectrumId;
                spectrumItem_IntegralTime.Node_SpectrumEntity = spinfo;
                spectrumItem_IntegralTime.ToolTipText = PubCls.GetLanguageResource("TreeNodeIntegralTime_ToolTip");
                spectrumItem_ALL.Nodes.Add(spectrumItem_IntegralTime);

                Node_SpectrumItem spectrumItem_Laserpower = new Node_SpectrumItem();
                spectrumItem_Laserpower.Node_Level = 2;
                spectrumItem_Laserpower.Node_Text = PubCls.GetLanguageResource("TreeNodeLaserpower_Title") + spinfo.ProbeParameter.LaserPower;
                spectrumItem_Laserpower.Node_Value = spinfo.ProbeParameter.LaserPower.ToString();
                spectrumItem_Laserpower.Node_SpectrumId = spinfo.SpectrumId;
                spectrumItem_Laserpower.Node_SpectrumEntity = spinfo;
                spectrumItem_Laserpower.ToolTipText = PubCls.GetLanguageResource("TreeNodeLaserpower_ToolTip");
                spectrumItem_ALL.Nodes.Add(spectrumItem_Laserpower);

                Node_SpectrumItem spectrumItem_TimeInternal = new Node_SpectrumItem();
                spectrumItem_TimeInternal.Node_Level = 2;
                spectrumItem_TimeInternal.Node_Text = PubCls.GetLanguageResource("TreeNodeAcquisitionInterval_Title") + spinfo.ProbeParameter.TimeSpan;
                spectrumItem_TimeInternal.Node_Value = spinfo.ProbeParameter.TimeSpan.ToString();
                spectrumItem_TimeInternal.Node_SpectrumId = spinfo.SpectrumId;
                spectrumItem_TimeInternal.Node_SpectrumEntity = spinfo;
                spectrumItem_TimeInternal.ToolTipText = PubCls.GetLanguageResource("TreeNodeAcquisitioninterval_ToolTip");
                spectrumItem_ALL.Nodes.Add(spectrumItem_TimeInternal);

                Node_SpectrumItem spectrumItem_SFmode = new Node_SpectrumItem();
                spectrumItem_SFmode.Node_Level = 2;
                spectrumItem_SFmode.Node_Text = PubCls.GetLanguageResource("TreeNodeAcquisitionMode_Title") + PubCls.GetAcquisitionModeString(spinfo.ProbeParameter.ProbeMode);
                spectrumItem_SFmode.Node_Value = PubCls.GetAcquisitionModeString(spinfo.ProbeParameter.ProbeMode);
                spectrumItem_SFmode.Node_SpectrumId = spinfo.SpectrumId;
                spectrumItem_SFmode.Node_SpectrumEntity = spinfo;
                spectrumItem_SFmode.ToolTipText = PubCls.GetAcquisitionModeString(spinfo.ProbeParameter.ProbeMode);
                spectrumItem_ALL.Nodes.Add(spectrumItem_SFmode);
                #endregion

                #region 根节点追加第一层
                trvw_SpectrumList.Nodes[0].Nodes.Add(spectrumItem_ALL);
                if (IsLoadingCheck) { spectrumItem_ALL.Checked = true; }
                #endregion

                //保留最后一个第一层
                lastSpectrumItem = spectrumItem_ALL;
            }
            //如果追加了新的光谱 默认展开根目录所有节点以便可视化新的对象
            trvw_SpectrumList.Nodes[0].Expand();
            if (!IsLoadingCheck && lastSpectrumItem.Node_Level == 1)
            {
                trvw_SpectrumList.SelectedNode = lastSpectrumItem;
                lastSpectrumItem.Expand();
            }
            RefreshChartByTreeNodeChecked(z1.IsLineShowShare);
        }
    }
}
