/*
 * Runs a list-and-detail editor for ProbeFunction records that are not factory-added, and sends
 * the chosen one to the main form to be applied. LoadData fills the grid, and picking a row copies
 * that record into read-only detail editors through LoadProbeFunction. New, Copy and Edit unlock
 * the editors. Save builds a record from them, validates it, and then adds or updates it depending
 * on whether CurrentModel is null. CurrentModel is the shared state that every handler reads or
 * resets, and MainForm must be set before any button handler runs.
 */
using WelraNor.Common;
using WelraNor.Common.Logger;
using DevExpress.XtraEditors;
using Domain.Model;
using Domain.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace WelraNor.CustomControl.Module
{
	public partial class Method : DevExpress.XtraEditors.XtraUserControl
	{
		IProbeFunctionService _probeFunctionService;

		/// <summary>
		/// Receives parse failures from CreateNewModel and exceptions from the button handlers,
		/// which are logged here instead of being shown.
		/// </summary>
		private ILogger _logger { get; set; }
		public FrmMainATR MainForm { get; set; }

		/// <summary>
		/// Selects the save path: null means Save adds a new record, and non-null means Save
		/// updates this record's ProbeFunctionId.
		/// </summary>
		public ProbeFunction CurrentModel { get; set; }

		public Method(IProbeFunctionService probeFunctionService,
			ILogger logger)
			{
			InitializeComponent();
			_probeFunctionService = probeFunctionService;
			_logger = logger;
		}


        #region 窗体加载


        private void Method_Load(object sender, EventArgs e)
        {     	
		}

        #endregion

        #region 加载数据
        /// <summary>
        /// Only records with IsFactoryAdd false are listed, newest Modified first; the service
        /// query runs on a pool thread, and the grid is assigned after the await.
        /// </summary>
        public async Task LoadData()
        {
			System.Linq.Expressions.Expression<Func<ProbeFunction, bool>> criteria = x => x.IsFactoryAdd == false ;
			IEnumerable<ProbeFunction> res = null;
			await Task.Run(() =>
			{
				res = _probeFunctionService.GetFunctions(criteria);
			});


			// A null result gives the grid a null source, so RowCount is 0 and nothing is
			// selected.
			gridProbeFunctions.DataSource = res?.OrderByDescending(x => x.Modified).ToList();


			// Focusing row 0 replaces CurrentModel and makes the detail read-only, so every reload
			// ends in view mode.
			if (gridViewProbeFunc.RowCount > 0)
			{
				gridViewProbeFunc.SelectRow(0);

				var currentModel = gridViewProbeFunc.GetFocusedRow() as ProbeFunction;
				LoadProbeFunction(currentModel);
				this.CurrentModel = currentModel;
			}
		}

		#endregion


		#region 清空详细信息

		/// <summary>
		/// Resets the editors to new-record defaults: blank text fields, time span 500, average
		/// time 1, laser off and probe mode 0.
		/// </summary>
		private void ClearDetail()
        {
			this.txtName.Text = string.Empty;
			this.txtDescription.Text = string.Empty;
			this.txtIntegrationTime.EditValue = string.Empty;
			this.txtLaserPower.EditValue = string.Empty;
			this.txtTimeSpan.EditValue = 500;
			this.txtAvgTime.EditValue = 1;
			this.radLaserLightOn.Checked = false;
			this.radioGroupProbeMode.EditValue = 0;
		} 

		#endregion


		#region 加载详细信息

		/// <summary>
		/// 加载详细信息
		/// </summary>
		private void LoadProbeFunction(ProbeFunction model)
        {
			// Both ends store KeepLaserLightOn as 1 or 0, and the check box is ticked only for the
			// value 1.
			this.txtName.EditValue = model.Name;
			this.txtTimeSpan.EditValue = model.TimeSpan;
			this.txtLaserPower.EditValue = model.LaserPower;
			this.txtDescription.EditValue= model.Description;
			this.txtAvgTime.EditValue = model.AvgTime;
			this.txtIntegrationTime.EditValue = model.IntegrationTime;
			this.radioGroupProbeMode.EditValue = (int)model.ProbeMode;
			this.radLaserLightOn.Checked = model.KeepLaserLightOn == 1;
			// Factory-added records cannot be edited or deleted from here, so the buttons are
			// disabled rather than relying on the service to refuse.
			if (model.IsFactoryAdd)
			{
				btnDel.Enabled = false;
				btnEdit.Enabled = false;				
			}
			else
			{
				btnDel.Enabled = true;
				btnEdit.Enabled = true;
			}
			// Every load leaves the editors locked, and callers that want editing must call
			// EnableDetail(true) afterwards.
			EnableDetail(false);

		} 
		#endregion

		#region EnableDetail
		/// <summary>
		/// 激活详细信息
		/// </summary>
		private void EnableDetail(bool enable)
        {
			this.txtName.Enabled = enable;
			this.txtTimeSpan.Enabled = enable;
			this.txtLaserPower.Enabled = enable;
			this.txtIntegrationTime.Enabled = enable;
			this.txtDescription.Enabled = enable;
			this.txtAvgTime.Enabled = enable;
			this.radioGroupProbeMode.Enabled = enable;
			this.radLaserLightOn.Enabled = enable;
			this.btnSave.Enabled = enable;
			this.btnCancel.Enabled = enable;

		} 
		#endregion



		#region CreateNewModel
		/// <summary>
		/// CreateNewModel
		/// </summary>
		private ProbeFunction CreateNewModel()
		{
			try
			{
				var model = new ProbeFunction
				{					
					Name = this.txtName.Text,
					Description = this.txtDescription.Text,
				};
				// Empty text fields count as "0". For example, a blank integration time gives 0,
				// which ValidModel later rejects because its minimum is 1.
				var strInt = txtIntegrationTime.EditValue.ToString();
				model.IntegrationTime = int.Parse(string.IsNullOrEmpty(strInt) ? "0" : strInt);
				strInt = txtTimeSpan.EditValue.ToString();
				model.TimeSpan = int.Parse(string.IsNullOrEmpty(strInt) ? "0" : strInt);
				model.Sort = 0;
				// The selected radio value is cast straight to ProbeMode, so the group's item
				// values must match the enum's integers.
				model.ProbeMode = (ProbeMode)int.Parse(this.radioGroupProbeMode.EditValue.ToString());
				// The timestamp is set on every save, which is what the newest-first ordering in
				// LoadData uses.
				model.Modified = DateTime.Now;
				strInt = txtLaserPower.EditValue.ToString();
				model.LaserPower = int.Parse(string.IsNullOrEmpty(strInt) ? "0" : strInt);
				model.KeepLaserLightOn = this.radLaserLightOn.Checked ? 1 : 0;
				strInt = txtAvgTime.EditValue.ToString();
				model.AvgTime = int.Parse(string.IsNullOrEmpty(strInt) ? "0" : strInt);
				return model;
			}
			catch (Exception ex)
			{
				// Non-numeric text such as "12a", or a null EditValue, ends here, and the null
				// return makes ValidModel fail.
				_logger.Error(ex, "");
				return null;
			}
		}
        #endregion

        #region ValidModel

        private bool ValidModel(ProbeFunction model)
        {
            // A null model comes from a parse failure in CreateNewModel, so focus goes to the
            // first field because the bad field is not known.
            if (model == null)
            {
                txtName.Focus();
                return false;
            }

            // Each check focuses the first failing field. For example, power 600 fails here, even
            // if the name is also empty.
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
            if (model.TimeSpan <= 0)
            {
                txtTimeSpan.Focus();
                return false;
            }
            return true;
        } 
        #endregion

        #region btnNew_Click
        private void btnNew_Click(object sender, EventArgs e)
		{
			try
			{
				MainForm.UpdateStatusMessage(string.Empty);
				EnableDetail(true);
				ClearDetail();
				// Clearing CurrentModel makes the next Save an Add.
				this.CurrentModel = null;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "");
				MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"Message_Sys_Exception"));
			}



		} 
		#endregion

		#region btnSave_Click
		private async void btnSave_Click(object sender, EventArgs e)
		{
			MainForm.UpdateStatusMessage(string.Empty);
			try
			{
				var newModel = CreateNewModel();
				if (!ValidModel(newModel))
				{
					MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"Message_Value_Invalid"));
					return;
				}
				// Add returns a success flag and a message, and on failure the message is shown
				// and the editors stay open.
				if (this.CurrentModel == null)
				{
					var res = _probeFunctionService.Add(newModel);
                    if (!res.Item1)
                    {
                        MainForm.UpdateStatusMessage(res.Item2);
                        txtName.Focus();
                        return;
                    }
                    else
                    {
                        this.CurrentModel = newModel;
                    }
                   
                }
                else
				{
					// The id and Sort come from the record being edited, so the update replaces it
					// instead of creating a new row.
					newModel.ProbeFunctionId = this.CurrentModel.ProbeFunctionId;
					newModel.Sort = this.CurrentModel.Sort;
					var res = _probeFunctionService.Update(newModel);
                    if (!res.Item1)
                    {
                        MainForm.UpdateStatusMessage(res.Item2);
                        return;
                    }
                }
				// The reload moves focus to the first row and overwrites CurrentModel with it,
				// which may not be the record just saved.
				await LoadData();
				MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"Message_Success"));
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "");
				MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"Message_Sys_Exception"));
			}

		}
		#endregion

		#region btnDel_Click
		private async void btnDel_Click(object sender, EventArgs e)
		{
			MainForm.UpdateStatusMessage(string.Empty);

			// The user confirms before the selection is checked, so an empty selection still shows
			// the prompt first.
			if (XtraMessageBox.Show(PubCls.GetLanguageResource(@"Msg_ProbeFunction_Del"), PubCls.GetLanguageResource(@"SysMsg"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}

			var selectRows = this.gridViewProbeFunc.GetSelectedRows();

			if (selectRows == null || selectRows.Count() < 1)
			{
				MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"ProbeFunction_Msg_Select"));
				return;
			}

			// The rows are copied into a list up front, because each LoadData inside the loop
			// replaces the grid's data source.
			foreach (var rowObj in selectRows.Select(r => this.gridViewProbeFunc.GetRow(r)).ToList())
			{
				ProbeFunction modelToDel = rowObj as ProbeFunction;

				if (modelToDel == null)
				{
				 
					// Rows that are not ProbeFunction objects, such as group rows, are skipped.
					continue;
				}

				try
				{
					_probeFunctionService.Delete(modelToDel.ProbeFunctionId);
					// Each failure is caught per row, so the rows that follow are still tried.
					await LoadData();
					// Because the reload just re-focused row 0, this clears the editors when the
					// deleted record was the current one.
					if(modelToDel== CurrentModel)
                    {
						this.CurrentModel = null;
						ClearDetail();
						EnableDetail(false);
					}
					
					MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"Message_Success"));
				}
				catch (Exception ex)
				{
					_logger.Error(ex, "");
					MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"Message_Sys_Exception"));
				}
			}

		}

		#endregion

		private void EnableBtnForApply(bool enable)
        {
			btnDel.Enabled = enable;
			btnSave.Enabled = enable;
			btnNew.Enabled = enable;
			btnApply.Enabled = enable;
		}

		#region btnApply_Click
		/// <summary>
		/// Applies CurrentModel as loaded, not the text in the editors, so unsaved edits are not
		/// sent.
		/// </summary>
		private async void btnApply_Click(object sender, EventArgs e)
		{

			try
			{
				MainForm.UpdateStatusMessage(string.Empty);
				if (this.CurrentModel == null)
				{
					MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"ProbeFunction_Msg_Select"));
					return;
				}
				// The buttons stay disabled while the main form applies the record, and the
				// finally block re-enables all four whatever the outcome.
				this.EnableBtnForApply(false);
				var res = await MainForm.UseFunction(this.CurrentModel);
				if (res.Item1)
				{
					MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"Message_Success"));

				}
				else
				{
					MainForm.UpdateStatusMessage(res.Item2);
				}
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "");

			}
			finally
            {
				this.EnableBtnForApply(true);
            }
		}
		#endregion

		#region gridViewProbeFunc_RowCellClick
		private void gridViewProbeFunc_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
			var currentModel = gridViewProbeFunc.GetFocusedRow() as ProbeFunction;
			if (currentModel == null)
				return;
			LoadProbeFunction(currentModel);
			this.CurrentModel = currentModel; 
		}
		#endregion

		#region FluorescenceQuenchingSelect
		/// <summary>
		/// The record comes from the service rather than the grid, and it may be factory-added, in
		/// which case Edit and Delete are disabled.
		/// </summary>
		public void FluorescenceQuenchingSelect()
		{
			var currentModel = _probeFunctionService.GetFluorescenceQuenching();
			LoadProbeFunction(currentModel);
			this.CurrentModel = currentModel;
		}

		#endregion

		private void btnCopy_Click(object sender, EventArgs e)
        {
			var currentModel = gridViewProbeFunc.GetFocusedRow() as ProbeFunction;
			if (currentModel == null)
			{
				MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"ProbeFunction_Msg_Select"));
				return;
			}
			LoadProbeFunction(currentModel);
			// The editors keep the source record's values while CurrentModel is cleared, so Save
			// adds a copy instead of changing the original.
			this.CurrentModel = null;
			EnableDetail(true);
		}

        private void btnEdit_Click(object sender, EventArgs e)
        {
			var currentModel = gridViewProbeFunc.GetFocusedRow() as ProbeFunction;
			if (currentModel == null)
			{
				MainForm.UpdateStatusMessage(PubCls.GetLanguageResource(@"ProbeFunction_Msg_Select"));
				return;
			}
			LoadProbeFunction(currentModel);
			this.CurrentModel = currentModel;

			EnableDetail(true);
			this.txtName.Focus();
		}

        private void btnCancel_Click(object sender, EventArgs e)
        {
			// Only locks the editors and leaves any typed values and CurrentModel as they were;
			// reselecting a row restores the stored values.
			EnableDetail(false);
		}

        private void radioGroupProbeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
			var probeMode = (ProbeMode)int.Parse(this.radioGroupProbeMode.EditValue.ToString());

			// Precision modes cannot keep the laser on, so the check box is cleared and locked.
			if (probeMode == ProbeMode.Precision || probeMode == ProbeMode.HighPrecision)
            {
				this.radLaserLightOn.Checked = false;
				this.radLaserLightOn.Enabled = false;
				return;
			}
			this.radLaserLightOn.Enabled = true;

		}

        private void radLaserLightOn_CheckedChanged(object sender, EventArgs e)
        {
			// Turning the laser on forces mode 0 and locks the group, so this and the handler
			// above keep the two settings consistent.
			if(this.radLaserLightOn.Checked)
            {
				this.radioGroupProbeMode.EditValue = 0;
				this.radioGroupProbeMode.Enabled = false;
				return;
			}
			this.radioGroupProbeMode.Enabled = true;
		}
    }
}
