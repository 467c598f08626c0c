/*
 * Lets the user save measured spectra to files, either through a compact panel that applies one
 * folder, extension and description to every spectrum (IsAutoSave) or through a grid with one
 * editable row per spectrum. IsAutoSave and IsUserSelected must be set before the form loads,
 * because the Load handler reads them once to pick the visible group and build the row list. Both
 * folder pickers write the chosen folder back to the shared settings as PreviousSavePath, which
 * later loads use as the default folder. Save validates every chosen row and writes only if all of
 * them pass, closing the dialog with OK on success.
 */
using DevExpress.XtraEditors;
using Domain.Model;
using Domain.Services;
using Domain.Setting;
using WelraNor.Common.Bootstrap;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WelraNor
{
    public partial class Frm_SaveOperate : DevExpress.XtraEditors.XtraForm
    {
        #region 公共属性

        /// <summary>
        /// 测量的光谱数据
        /// </summary>
        public List<Spectrum> SpectrumList
        {
            get
            {
                // Returns the list given to the constructor, or an empty list when the
                // parameterless constructor was used.
                return _listSpectrum;
            }
        }

        /// <summary>
        /// 是否自动保存
        /// </summary>
        public bool IsAutoSave
        {
            get { return _isAutoSave; }
            set { _isAutoSave = value; }
        }

        /// <summary>
        /// 用户是否选择
        /// </summary>
        public bool IsUserSelected { get; set; }
        #endregion 公共属性

        #region 变量区

        private int _lastSelectedIndex;
        private bool _isAutoSave;
        /// <summary>
        /// Replaced by the constructor argument; with the parameterless constructor it stays empty,
        /// so the grid has no rows and Save reports that nothing is selected.
        /// </summary>
        private List<Spectrum> _listSpectrum = new List<Spectrum>();
        private SettingService SysSet = Injector.Container.GetInstance<SettingService>();
        /// <summary>
        /// One row per spectrum, rebuilt on each init; in grid mode it is also the grid's
        /// DataSource, so cell edits change these same objects.
        /// </summary>
        private List<ListBoxItem_NeedSave> curr_savefileList = new List<ListBoxItem_NeedSave>();

        #endregion 变量区

        #region 窗口事件

        public Frm_SaveOperate()
        {
            InitializeComponent();
        }

        public Frm_SaveOperate(List<Spectrum> p_listSpectrum)
        {
            InitializeComponent();
            _listSpectrum = p_listSpectrum;
        }

        private void Frm_SaveOperate_Load(object sender, EventArgs e)
        {
            init();
        }

        #endregion 窗口事件

        #region 私有方法

        //初始化
        private void init()
        {
            gpctrl_AutoSetupSave.Visible = IsAutoSave;
            gpctrl_SaveFileList.Visible = !IsAutoSave;
            gdcol_Sel.Visible = IsUserSelected;

            // The form is sized to fit only the visible group, the button panel, and a 3-pixel
            // gap. For example, a 120-pixel auto panel and a 40-pixel button panel give a form 163
            // pixels high. The hidden group is then shrunk to zero height.
            this.Height = (IsAutoSave ? gpctrl_AutoSetupSave.Height + 3 : gpctrl_SaveFileList.Height + 3) + pan_Opt.Height;
            if (IsAutoSave) { gpctrl_SaveFileList.Height = 0; }
            else { gpctrl_AutoSetupSave.Height = 0; }

            var SavePath = SysSet.Value.PreviousSavePath;
            curr_savefileList.Clear();
            // Every row starts with the spectrum's name, the "txt" extension, the last used folder
            // and the spectrum's description. It keeps a reference to the spectrum and copies its
            // SpectrumId into SaveFilePara.
            foreach (var item in _listSpectrum)
            {
                ListBoxItem_NeedSave savepara = new ListBoxItem_NeedSave();
                savepara.FileName = item.Name;
                savepara.FileExt = "txt";
                savepara.SavePath = SavePath;
                savepara.Description = item.Description;

                item.Name = savepara.FileName;
                savepara.DataEntity = item;
                savepara.SaveFilePara.SpectrumId = item.SpectrumId;

                curr_savefileList.Add(savepara);
            }

            if (!IsAutoSave)
            {
                //列表显示，可以由用户来选择
                gdctrl_SaveFileList.DataSource = curr_savefileList;
            }
            else//自动保存则直接保存到设置的保存路径
            {
                // In auto mode the rows are not shown; only the shared panel is filled, and its
                // values overwrite every row when Save is pressed.
                if (!string.IsNullOrEmpty(SavePath)) { btnEdit_OpenFolder.Text = SavePath; }
                rdio_FileExt.EditValue = "txt";
                txt_Description.EditValue = "";
            }
        }
        //打开文件夹
        private void btnEdit_OpenFolder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            folderBrowser.Description = PubCls.GetLanguageResource("Msg_SaveFolderBrowserContent");//"选择文件夹";
            folderBrowser.ShowNewFolderButton = true;
            if (!string.IsNullOrEmpty(btnEdit_OpenFolder.Text)) { folderBrowser.SelectedPath = btnEdit_OpenFolder.Text; }

            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(folderBrowser.SelectedPath))
                {
                    MessageBox.Show(this, PubCls.GetLanguageResource("Msg_SavePathEmpty"), PubCls.GetLanguageResource("SysMsg"));
                    return;
                }
                string foldPath = folderBrowser.SelectedPath;
                // The settings object is read, changed and assigned back to Value, so the new
                // folder becomes PreviousSavePath for later loads of this form.
                var setting = SysSet.Value;
                setting.PreviousSavePath = foldPath;
                SysSet.Value = setting;

                btnEdit_OpenFolder.Text = foldPath;
            }
        }
        //保存
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled during the save so it cannot start a second save, and the
                // finally block always re-enables it.
                btn_Save.Enabled = false;
                string retmsg = "";
                if (SaveSpectrumData(out retmsg))
                {
                    MessageBox.Show(PubCls.GetLanguageResource("Msg_SaveSuccess"));
                    // Setting OK closes the modal form; None on failure keeps it open so the user
                    // can correct the rows.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(retmsg);
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                btn_Save.Enabled = true;
            }
        }

        private bool SaveSpectrumData(out string p_msg)
        {
            p_msg = "";
            try
            {
                StringBuilder sb = new StringBuilder("");
                SpectrumFileService spectrumSave = new SpectrumFileService(Injector.Container.GetInstance<SaveProviderFactory>());
                List<SaveFileParam> ls_SavePara = new List<SaveFileParam>();

                List<ListBoxItem_NeedSave> saveFileList = new List<ListBoxItem_NeedSave>();
                if (!IsAutoSave)//用户选择设置
                {
                    if (IsUserSelected)
                    {
                        // The check column stores 1 for checked and 0 otherwise, so only rows
                        // ticked by the user are saved.
                        saveFileList = (gdctrl_SaveFileList.DataSource as List<ListBoxItem_NeedSave>).Where(a => a.IsSelected == 1).ToList();
                    }
                    else
                    {
                        saveFileList = gdctrl_SaveFileList.DataSource as List<ListBoxItem_NeedSave>;
                    }
                }
                else//使用当前自动生成的保存参数列表
                {
                    // In auto mode the panel's extension, folder and description are copied into
                    // every row before validation.
                    foreach (var items in curr_savefileList)
                    {
                        items.FileExt = rdio_FileExt.EditValue.ToString();
                        items.SavePath = Convert.ToString(btnEdit_OpenFolder.EditValue);
                        items.Description = txt_Description.EditValue.ToString();
                    }
                    saveFileList = curr_savefileList;
                }

                // An empty list adds a message to sb, which makes the method return false without
                // calling Save.
                if (saveFileList.Count == 0)
                {
                    var tips_msg = string.Format(PubCls.GetLanguageResource("Msg_UnCheckedTreeViewNode"), "");
                    sb.Append(tips_msg);
                }
                //判断保存的路径、文件名等是否符合规范
                foreach (var item in saveFileList)
                {
                    bool isPass = true;
                    //文件生成参数不能为空
                    if (string.IsNullOrEmpty(item.SaveFilePara.Directory) || string.IsNullOrEmpty(item.SaveFilePara.FileName) || string.IsNullOrEmpty(item.SaveFilePara.FileExt))
                    {
                        sb.Append(PubCls.GetLanguageResource("SpectrogramTitle") + "：" + item.SaveFilePara.FileName + " " + PubCls.GetLanguageResource("Msg_SaveFileInfoEmpty"));
                        isPass = false;
                    }

                    if (!System.IO.Directory.Exists(item.SaveFilePara.Directory))
                    {
                        isPass = false;
                        sb.Append(PubCls.GetLanguageResource("SpectrogramTitle") + "：" + item.SaveFilePara.FileName + " ，" + PubCls.GetLanguageResource("Msg_SavePathError") + "。");			//参数错误，无法保存光谱文件
                        sb.AppendLine();
                    }
                    if (isPass)
                    {
                        ls_SavePara.Add(item.SaveFilePara);
                    }
                }

                if (sb.ToString() == "")
                {
                    // Save returns a pair: success, and a message that is passed to the caller on
                    // failure.
                    var ret = spectrumSave.Save(ls_SavePara);
                    if (ret.Item1)
                    {
                        return true;
                    }
                    else
                    {
                        p_msg = ret.Item2;
                        return false;
                    }
                }
                else
                {
                    p_msg = PubCls.GetLanguageResource("Msg_SaveSpectrumIncomplete") + "\n" + sb.ToString();
                    return false;
                }
            }
            catch (Exception)
            {
                // On an exception p_msg is still empty, so the caller shows an empty message box
                // and the dialog stays open.
                return false;
            }
        }
        #endregion 私有方法

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void repbtn_SavePath_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This runs for the button in a row's SavePath cell. The dialog opens at the auto panel's
        /// folder when that box has text.
        /// </summary>
        private void repbtn_SavePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            folderBrowser.Description = PubCls.GetLanguageResource("Msg_SaveFolderBrowserContent");//"选择文件夹";
            folderBrowser.ShowNewFolderButton = true;
            if (!string.IsNullOrEmpty(btnEdit_OpenFolder.Text)) { folderBrowser.SelectedPath = btnEdit_OpenFolder.Text; }

            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(folderBrowser.SelectedPath))
                {
                    MessageBox.Show(this, PubCls.GetLanguageResource("Msg_SavePathEmpty"), PubCls.GetLanguageResource("SysMsg"));
                    return;
                }
                string foldPath = folderBrowser.SelectedPath;
                var setting = SysSet.Value;
                setting.PreviousSavePath = foldPath;
                SysSet.Value = setting;

                // The chosen folder is written into the focused row through the view because the
                // SavePath column is read-only. It is also stored as PreviousSavePath for later
                // loads.
                this.gdvw_SaveFileList.SetRowCellValue(gdvw_SaveFileList.FocusedRowHandle, "SavePath", foldPath);
            }
        }
    }
}
