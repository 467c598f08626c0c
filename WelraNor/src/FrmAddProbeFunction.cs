/*
 * Builds a new probe function from the form's editors and stores it through the probe function
 * service. On load, a default ProbeFunction from MainForm is copied into the editors. Clicking the
 * button reads the editors back into a model, range-checks it and calls Add. On success it
 * refreshes MethodForm, if one is set, and closes; otherwise it shows a message and stays open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Domain.Model;
using Domain.Services;
using WelraNor.Common.Logger;
using WelraNor.CustomControl.Module;
using System;
using System.Windows.Forms;

namespace WelraNor
{
    public partial class FrmAddProbeFunction : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only by btnNew_Click to persist the model.
        /// </summary>
        IProbeFunctionService _probeFunctionService;
        private WelraNor.Common.Logger.ILogger _logger { get; set; }
        /// <summary>
        /// Must be assigned before the form loads, because LoadData calls it with no null check.
        /// </summary>
        public FrmMainATR MainForm { get; set; }
        /// <summary>
        /// Optional; when set, its LoadData is awaited after a successful add.
        /// </summary>
        public Method MethodForm { get; set; }
        public FrmAddProbeFunction(IProbeFunctionService probeFunctionService, WelraNor.Common.Logger.ILogger logger)
        {
            InitializeComponent();
            _probeFunctionService = probeFunctionService;
            _logger = logger;
        }

        private void FrmProbeFunction_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            ProbeFunction model = MainForm.CreateNewProbeFunction();
            LoadProbeFunction(model);
        }
       
        internal void LoadProbeFunction(ProbeFunction model)
        {
            this.txtName.EditValue = model.Name;
            this.txtTimeSpan.EditValue = model.TimeSpan;
            this.txtLaserPower.EditValue = model.LaserPower;
            this.txtDescription.EditValue = model.Description;
            this.txtAvgTime.EditValue = model.AvgTime;
            this.txtIntegrationTime.EditValue = model.IntegrationTime;
            // The radio group holds the enum as an int, and CreateNewModel parses it back with
            // int.Parse, so the item values must be ProbeMode's integer values.
            this.radioGroupProbeMode.EditValue = (int)model.ProbeMode;
            // The int flag maps to the checkbox: only 1 checks it, and any other value leaves it
            // unchecked.
            this.radLaserLightOn.Checked = model.KeepLaserLightOn == 1;
        }

        private ProbeFunction CreateNewModel()
        {
            // int.Parse throws on empty or non-numeric editor text, and a null EditValue throws on
            // ToString; btnNew_Click turns either failure into a null model. Sort is fixed at 0
            // and Modified is set to the local time.
            ProbeFunction m = new ProbeFunction
            {
                Name = txtName.Text,
                Description = txtDescription.Text,
                IntegrationTime = int.Parse(this.txtIntegrationTime.EditValue.ToString()),
                TimeSpan = int.Parse(this.txtTimeSpan.EditValue.ToString()),
                Sort = 0,
                ProbeMode = (ProbeMode)int.Parse(this.radioGroupProbeMode.EditValue.ToString()),
                Modified = DateTime.Now,
                LaserPower = int.Parse(this.txtLaserPower.EditValue.ToString()),
                KeepLaserLightOn = this.radLaserLightOn.Checked ? (int)1 : (int)0,
                AvgTime = int.Parse(this.txtAvgTime.EditValue.ToString())
            };
            return m;
        }

        /// <summary>
        /// Checks run in order and the first failure focuses its editor. For example, LaserPower
        /// 600 with an empty name focuses txtLaserPower. Bounds are inclusive: LaserPower 0–500,
        /// IntegrationTime 1–3600000. TimeSpan and AvgTime are not range-checked.
        /// </summary>
        private bool ValidModel(ProbeFunction model)
        {
            if (model == null)
            {
                txtName.Focus();
                return false;
            }
            if (model.LaserPower < 0 || model.LaserPower > 500)
            {
                txtLaserPower.Focus();
                return false;
            }
            if (model.IntegrationTime < 1 || model.IntegrationTime > 3600000)
            {
                txtIntegrationTime.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(model.Name))
            {
                txtName.Focus();
                return false;
            }
            return true;
        }

        private async void btnNew_Click(object sender, EventArgs e)
        {
            ProbeFunction model;
            try
            {
                model = CreateNewModel();
            }
            catch (Exception)
            {
                model = null;
            }
            // Disabled during the save so a second click cannot start another Add; the finally
            // block re-enables it on every path.
            btnNew.Enabled = false;
            try
            {
                if (!ValidModel(model))
                {
                    XtraMessageBox.Show(PubCls.GetLanguageResource("Message_Value_Invalid"), PubCls.GetLanguageResource("SysMsg"));

                }
                else
                {
                    var tuple = _probeFunctionService.Add(model);
                    // Item1 is the success flag and Item2 is the message shown on failure.
                    if (!tuple.Item1)
                    {
                        XtraMessageBox.Show(tuple.Item2, PubCls.GetLanguageResource("SysMsg"));
                        txtName.Focus();
                    }
                    else
                    {
                        if (MethodForm != null)
                        {
                            // An exception from this refresh goes to the catch below, so the form
                            // stays open even though the add succeeded.
                            await MethodForm.LoadData();
                        }
                        this.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                _logger.Error(ex, "");
                XtraMessageBox.Show(PubCls.GetLanguageResource("Message_Sys_Exception"), PubCls.GetLanguageResource("SysMsg"));
            }
            finally
            {
                btnNew.Enabled = true;
            }
        }
    }
}
