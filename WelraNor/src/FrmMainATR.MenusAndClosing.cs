/*
 * Handles the main window's spectrum tree and history-grid events, the naming-rule button and
 * shutdown. Renaming a spectrum node first asks the user to confirm. It then writes the new name
 * to the node, the spectrum repository and the stored test record, and refreshes the top-30 list
 * and the chart. The save-as button on a history row either adds a new ProbeFunction built from
 * that record's scan settings or renames the function the record already holds. Either way the
 * result goes through _probeFunctionService and is persisted with Dal_SpectrumTestRecord. On
 * close, the database from LiteDatabaseHelper is disposed before the device service is closed.
 */
using DevExpress.ExpressApp;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Domain.DataAccess;
using Domain.Model;
using Domain.Services;
using WelraNor.Common;
using WelraNor.Common.Logger;
using WelraNor.DAL;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;

namespace WelraNor
{
    public partial class FrmMainATR : DevExpress.XtraBars.Ribbon.RibbonForm,
        DevExpress.ExpressApp.Templates.ActionControls.IActionControlsSite,
        DevExpress.ExpressApp.Win.SystemModule.IContextMenuHolder,
        DevExpress.ExpressApp.Templates.IWindowTemplate,
        DevExpress.ExpressApp.Templates.IFrameTemplate,
        DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder,
        DevExpress.ExpressApp.Win.Controls.IBarManagerHolder,
        DevExpress.ExpressApp.Templates.ISupportViewChanged,
        DevExpress.ExpressApp.Win.Templates.IXafDocumentsHostWindow,
        DevExpress.XtraBars.Docking2010.IDocumentsHostWindow,
        IDisposable,
        DevExpress.ExpressApp.ISupportUpdate,
        DevExpress.ExpressApp.Templates.IViewSiteTemplate,
        DevExpress.ExpressApp.Templates.ISupportStoreSettings,
        DevExpress.ExpressApp.Templates.IViewHolder,
        DevExpress.ExpressApp.Win.Templates.INavigationPanelHolder
    {
        private void trvw_SpectrumList_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // The default button is No (Button2), so pressing Enter at this prompt cancels the
            // rename.
            DialogResult tempReslt = XtraMessageBox.Show(PubCls.GetLanguageResource("Msg_SpectrumReName"),
                                PubCls.GetLanguageResource("MsgTitle_SpectrumReName"),
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2);
            if (tempReslt == DialogResult.No)
            {
                // Cancelling the edit makes the tree keep the node's previous label.
                e.CancelEdit = true;
                return;
            }
            // WinForms passes a null Label when the edit ends without a change, so only a real new
            // label on a spectrum item is saved.
            if (e.Node is Node_SpectrumItem && e.Label != null)
            {

                // Strips one leading marker only if the trimmed label starts with it: "  ➤abc"
                // becomes "abc". A label without the marker is kept untrimmed, so " abc " stays "
                // abc ". The marker is then put back on the node text only, never on the entity
                // name.
                var labelName = e.Label.Trim().StartsWith("➤") ? e.Label.Trim().Substring(1) : e.Label;
                (e.Node as Node_SpectrumItem).Node_Text = "➤" + labelName;
                (e.Node as Node_SpectrumItem).Node_SpectrumEntity.Name = labelName;
                // Label editing is switched off after a rename, so it must be turned back on
                // before the next edit.
                trvw_SpectrumList.LabelEdit = false;


                //查找数据
                string spectrumid = (e.Node as Node_SpectrumItem).Node_SpectrumId;
                //查找是否已有数据
                var par_dal = new Dal_SpectrumTestRecord();
                // If no stored test record exists for this spectrum id, only the node and the
                // in-memory entity change.
                var modelAll = par_dal.GetSpectrumTestRecordBySpectrumid(spectrumid);
                if (modelAll != null)
                {
                    //修改光谱库
                    var testmodel = this._spectrumRepository.Get(modelAll.SpectrumId);
                    // The repository's Update takes a list, so the single changed spectrum is
                    // wrapped in a one-item list.
                    testmodel.Name = labelName;
                    List<Domain.Model.Spectrum> addlist = new List<Domain.Model.Spectrum>();
                    addlist.Add(testmodel);
                    this._spectrumRepository.Update(addlist);

                    // Keeps the record's own copy of the name in line with the repository entry.
                    modelAll.SpectrumName = labelName;

                    par_dal.Update(modelAll);
                }


                // Invoke runs the refresh on the UI thread and waits for it to finish before the
                // chart is redrawn.
                this.Invoke(new EventHandler((a, b) =>
                {
                    //跟新top30
                    this.RefreshTop30HistoryList();


                }));
                this.RefreshChartByTreeNodeChecked(true);
            }
        }

        //右键菜单 删除
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            // Only the tree node is removed; nothing in the stored data is deleted here.
            this.trvw_SpectrumList.Nodes.Remove(this.trvw_SpectrumList.SelectedNode);
        }
        //右键菜单操作
        private void contMustp_TreeNodeSpectrum_Opening(object sender, CancelEventArgs e)
        {
            var sourceControl = (sender as ContextMenuStrip).SourceControl;
        }
        private async void FrmMainATR_FormClosed(object sender, FormClosedEventArgs e)
        {
            //释放数据库
            try
            {
                LiteDatabaseHelper.GetLiteDatabase().Dispose();
                // The database is disposed before the device is closed, so a throw from Dispose
                // skips the device close. Any exception is logged, not rethrown, because an async
                // void handler has no caller to receive it.
                await _deviceService.Close();
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "释放数据库");
            }
        }
        private void z1_ToolStripMenuIteClick(ToolStripMenuItem sender, EventArgs e)
        {
            //Nodeline 呈现
            if (sender.Tag.ToString() == "IsShowShare")
            {
                // Only the menu item tagged "IsShowShare" redraws the chart; other tags do nothing
                // here.
                RefreshChartByTreeNodeChecked(true);
            }
        }
        /// <summary>
        /// 光谱另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repitbtnedit_SaveAsFun_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //测量单元-方法保存

            if (sender is DevExpress.XtraEditors.ButtonEdit)
            {
                // A null edit value becomes an empty string so that the blank check below rejects
                // it.
                string temptext = (sender as DevExpress.XtraEditors.ButtonEdit).EditValue?.ToString() ?? "";
                // The record to save is the row focused in the history grid.
                var selectRowIndex = gdvw_SpectraHistory.FocusedRowHandle;

                // A name that is blank after trimming is refused, but the untrimmed text is what
                // gets stored.
                if (string.IsNullOrEmpty(temptext.Trim()))
                {
                    XtraMessageBox.Show(PubCls.GetLanguageResource("Msg_methodNameEmpty"));
                    return;
                }

                SpectrumTestRecord recordModel = (SpectrumTestRecord)gdvw_SpectraHistory.GetRow(selectRowIndex);
                //光谱插入新方法

                if (recordModel.ScanProgramme == null)
                {
                    //新增
                    var programmeTermModel = new ProbeFunction();
                    // The new function copies the record's scan settings, with Sort fixed at 0 and
                    // Modified set to now.
                    programmeTermModel.Name = temptext;
                    programmeTermModel.Description = recordModel.Remark;
                    programmeTermModel.IntegrationTime = recordModel.IntegralTime;
                    programmeTermModel.TimeSpan = recordModel.ScanProbeParameter.TimeSpan;
                    programmeTermModel.Sort = 0;
                    programmeTermModel.ProbeMode = recordModel.ScanProbeParameter.ProbeMode;
                    programmeTermModel.Modified = DateTime.Now;

                    programmeTermModel.LaserPower = recordModel.LaserPower;

                    programmeTermModel.KeepLaserLightOn = recordModel.ScanProbeParameter.KeepLaserLightOn;
                    programmeTermModel.AvgTime = recordModel.AvgTime;

                    // Add returns a pair: Item1 tells whether it succeeded and Item2 holds the
                    // message to show.
                    var addresult = _probeFunctionService.Add(programmeTermModel);
                    if (!addresult.Item1)
                    {
                        XtraMessageBox.Show(addresult.Item2);
                        //保存异常
                        recordModel.programmeFunName = "";
                        // On failure the record's link to a function is cleared, and the whole
                        // grid list is written back.
                        recordModel.ScanProgramme = null;
                        var par_dal = new Dal_SpectrumTestRecord();
                        //更新
                        var datasource = (List<SpectrumTestRecord>)this.gdCtrl_SpectraHistory.DataSource;
                        par_dal.Update(datasource);
                    }
                    else
                    {
                        // On success the record keeps a snapshot of the new function. Its Modified
                        // time is stored as a "yyyy-MM-dd HH:mm:ss" string, which the rename path
                        // later parses back.
                        recordModel.ScanProgramme = new History_ProbeFunction()
                        {
                            Name = temptext,
                            ProbeFunctionId = programmeTermModel.ProbeFunctionId,
                            Description = programmeTermModel.Description,
                            IntegrationTime = programmeTermModel.IntegrationTime,
                            TimeSpan = programmeTermModel.TimeSpan,
                            Sort = 0,
                            ProbeMode = programmeTermModel.ProbeMode,
                            Modified = programmeTermModel.Modified.ToString("yyyy-MM-dd HH:mm:ss"),

                            LaserPower = programmeTermModel.LaserPower,

                            KeepLaserLightOn = programmeTermModel.KeepLaserLightOn,
                            AvgTime = programmeTermModel.AvgTime,
                        };
                        recordModel.programmeFunName = temptext;
                        var par_dal = new Dal_SpectrumTestRecord();
                        //更新
                        par_dal.Update(recordModel);
                        //执行的新方法
                        XtraMessageBox.Show(string.Format(PubCls.GetLanguageResource("Msg_Newmethod"), temptext));
                    }
                    // Returning here means the rename path below runs only for records that
                    // already had a function.
                    return;

                }
                //已有方法更名
                var oldname = recordModel.ScanProgramme.Name;
                // The name is changed in memory first so that the copy built below carries it; it
                // is restored if the update fails.
                recordModel.ScanProgramme.Name = temptext;


                // The copy reuses the snapshot's ProbeFunctionId, so the service updates that
                // entry instead of adding a new one.
                var probeFunModel = new ProbeFunction()
                {
                    ProbeFunctionId = recordModel.ScanProgramme.ProbeFunctionId,
                    Name = temptext,
                    Description = recordModel.ScanProgramme.Description,
                    IntegrationTime = recordModel.ScanProgramme.IntegrationTime,
                    TimeSpan = recordModel.ScanProgramme.TimeSpan,
                    Sort = recordModel.ScanProgramme.Sort,
                    ProbeMode = recordModel.ScanProgramme.ProbeMode,
                    LaserPower = recordModel.ScanProgramme.LaserPower,
                    KeepLaserLightOn = recordModel.ScanProgramme.KeepLaserLightOn,
                    AvgTime = recordModel.ScanProgramme.AvgTime,
                };
                if (!string.IsNullOrEmpty(recordModel.ScanProgramme.Modified?.Trim()))
                {
                    // Modified is parsed only when it is non-blank, otherwise it keeps the
                    // constructor's value. DateTime.Parse throws on a string it cannot read.
                    probeFunModel.Modified = DateTime.Parse(recordModel.ScanProgramme.Modified);
                }

                var updateresult = this._probeFunctionService.Update(probeFunModel);
                if (!updateresult.Item1)
                {
                    XtraMessageBox.Show(PubCls.GetLanguageResource("Msg_Renamefailed") + "\n" + updateresult.Item2);

                    // Restores the old name so the grid row matches the function that is still
                    // stored.
                    recordModel.ScanProgramme.Name = oldname;
                    return;
                }
                //修改物性表中状态信息
                var rename_dal = new Dal_SpectrumTestRecord();
                var gridDatasource = (List<SpectrumTestRecord>)this.gdCtrl_SpectraHistory.DataSource;
                // The whole grid list is written back, which saves this row's new snapshot name
                // along with every other row.
                rename_dal.Update(gridDatasource);
                //更新
                XtraMessageBox.Show(string.Format(PubCls.GetLanguageResource("Msg_RenameSuccess"), temptext));

            }

        }

        private void gdctrl_AllHistory_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 光谱命名规则
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barbtn_NmRule_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The naming-rule form is shown modeless and owned by this window, so the main form
            // stays usable while it is open.
            Form frm = new Frm_SpectraNameSet();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base form is
            // always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
