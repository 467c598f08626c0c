/*
 * Smooths the spectra ticked in the main form's tree with either a boxcar window or Savitzky-Golay
 * passes, and undoes such runs. Do reads the ticked names from MainForm, loads the spectra from
 * the repository, builds a command from the radio buttons and text boxes, passes both to the
 * spectrum service and reloads the tree. Undo follows the same path but asks the service to undo
 * instead. A private count of successful runs, shared by both handlers, drives the status prefix
 * and whether Undo stays enabled. MainForm must be assigned before any button is clicked or the
 * form closes, since every handler reads it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Domain.Algorithm;
using Domain.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using WelraNor.Common.Logger;
using Domain.Services;


namespace WelraNor.SpectralFunction
{
    /// <summary>
    /// 平滑窗口
    /// </summary>
    public class Smooth : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private SimpleButton btnDo;
        private SimpleButton btnUndo;
        private LabelControl lblMessage;
        /// <summary>
        /// radBoxcar and radSavitzkyGolay share radio group 1 in InitializeComponent, so checking
        /// one unchecks the other.
        /// </summary>
        private DevExpress.DataAccess.UI.Wizard.RadioButton radBoxcar;
        private DevExpress.DataAccess.UI.Wizard.RadioButton radSavitzkyGolay;
        private TextEdit txtBoxcarWinSize;
        private LabelControl lblBoxcarWindowSize;
        private LabelControl lblSgIterator;
        /// <summary>
        /// radSgManual and radSgAuto form their own radio group 2, so the manual/automatic choice
        /// is kept apart from the algorithm choice.
        /// </summary>
        private DevExpress.DataAccess.UI.Wizard.RadioButton radSgManual;
        private TextEdit txtSgIterator;
        private DevExpress.DataAccess.UI.Wizard.RadioButton radSgAuto;

        /// <summary>
        /// 光谱仓储服务
        /// </summary>
        private ISpectrumRepository _spectrumRepository { get; set; }
        /// <summary>
        /// 日志
        /// </summary>
        private ILogger _logger { get; set; }
        /// <summary>
        /// Set by the caller after construction; it supplies the ticked spectrum names and the
        /// Y-axis type, and it reloads the tree after each run.
        /// </summary>
        public FrmMainATR MainForm { get; set; }
        /// <summary>
        /// 光谱服务接口
        /// </summary>
        private ISpectrumService _spectrumService { get; set; }
        /// <summary>
        /// 操作计数
        /// </summary>
        private int _doCount { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="spectrumRepository"></param>
        /// <param name="spectrumService"></param>
        public Smooth(ILogger logger, ISpectrumRepository spectrumRepository, ISpectrumService spectrumService)
        {
            // Controls exist once this returns, but which editors are enabled is settled later in
            // Smooth_Load.
            InitializeComponent();
            _logger = logger;
            _spectrumRepository = spectrumRepository;
            _spectrumService = spectrumService;
        }

        /// <summary>
        /// 创建平滑命令
        /// </summary>
        /// <returns></returns>
        private SmoothCommand CreateCommand()
        {
            // Starts as boxcar so only the Savitzky-Golay branch has to change the type.
            SmoothCommand result = new SmoothCommand { Type = SmoothType.Boxcar };

            // The boxcar box holds a half-width, so the window is always odd: entering 2 gives
            // 2*2+1 = 5 points. Text that int.Parse rejects throws, and btnDo_Click's catch shows
            // the invalid-parameter message. Very large input wraps instead: 2147483647*2+1
            // becomes -1 and fails the check below.
            if (radBoxcar.Checked)
            {
                //取值校验
                int winSize = int.Parse(txtBoxcarWinSize.Text.ToString()) * 2 + 1;
                // Rejects half-widths below 1; a 0 would give a one-point window that leaves the
                // spectrum unchanged.
                if (winSize < 3)
                {
                    lblMessage.Text = PubCls.GetLanguageResource("Smooth_Msg_Boxcar_Win_Err");
                    return null;
                }
                // Stores the full point count, not the half-width typed by the user.
                result.BoxcarWinSize = winSize;
            }
            else
            {
                // Taken whenever boxcar is unchecked, so Savitzky-Golay is the default for any
                // other state of group 1.
                result.Type = SmoothType.SavitzkyGolay;
                if (radSgManual.Checked)
                {
                    // Surrounding spaces are trimmed before parsing; non-numeric text throws and
                    // is handled by the caller's catch.
                    result.SavitzkyGolayIterator = int.Parse(txtSgIterator.Text.Trim().ToString());
                    //取值校验
                    if (result.SavitzkyGolayIterator <= 0)
                    {
                        // No message is set here; btnDo_Click writes the generic invalid-parameter
                        // text whenever null comes back.
                        return null;
                    }
                }
                else
                {
                    // -1 marks automatic passes; only manual mode carries a positive count.
                    result.SavitzkyGolayIterator = -1;
                }
            }
            return result;
        }

        /// <summary>
        /// 平滑处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDo_Click(object sender, EventArgs e)
        {
            // Steps run in order: read ticked names, load spectra, validate parameters, smooth,
            // count, reload. Parameters are checked only after spectra are found, so bad input
            // with nothing ticked shows no error.
            try
            {
                lblMessage.Text = "";
                // Returns the names of the spectra ticked in the main tree; these are the keys
                // passed to the repository.
                List<string> nodes = MainForm.GetCheckedTreeNodeSpectrums();
                if (nodes == null || nodes.Count() < 1)
                {
                    return;
                }
                // The repository may return nothing for ticked names; both empty cases return
                // silently with only the count shown.
                IEnumerable<Spectrum> spectrums = _spectrumRepository.Get(nodes);
                if (spectrums == null || spectrums.Count() < 1)
                {
                    return;
                }
                //构造平滑命令
                SmoothCommand smoothCmd = CreateCommand();
                // A null command means a value was out of range; parse failures throw and reach
                // the catch instead.
                if (smoothCmd == null)
                {
                    lblMessage.Text = PubCls.GetLanguageResource("Message_Param_Invalid");
                    return;
                }
                //调用平滑处理
                _spectrumService.Smooth(spectrums, MainForm.GetYAsisType(), smoothCmd);
                // Counted only after the service call returns; a throwing smooth leaves the count
                // and the undo button as they were.
                _doCount++;
                //重新加载树节点
                MainForm.LoadTreeView(spectrums.ToList(), true);
                // Enabled after the first successful run so there is always something to undo.
                btnUndo.Enabled = true;
            }
            catch (Exception ex)
            {
                // Every failure, whether bad input or a service error, shows the same message; the
                // exception itself goes only to the log.
                lblMessage.Text = PubCls.GetLanguageResource("Message_Param_Invalid");
                _logger.Error(ex, "平滑异常");
            }
            finally
            {
                // Runs on every exit, including early returns, so the operation count is always
                // shown ahead of any message.
                lblMessage.Text = GetProcessTime() + lblMessage.Text;
            }
        }

        /// <summary>
        /// 平滑还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            try
            {
                lblMessage.Text = "";
                List<string> nodes = MainForm.GetCheckedTreeNodeSpectrums();
                if (nodes == null || nodes.Count() < 1)
                {
                    return;
                }
                // Loads spectra the same way as btnDo_Click, so only spectra ticked now are
                // undone, not necessarily those smoothed earlier.
                IEnumerable<Spectrum> spectrums = _spectrumRepository.Get(nodes);
                if (spectrums == null || spectrums.Count() < 1)
                {
                    return;
                }
                //调用还原
                _spectrumService.UndoProcess(spectrums, MainForm.GetYAsisType());
                // Decremented once per click regardless of how many spectra were undone, so the
                // count tracks clicks, not spectra.
                _doCount--;
                //重新加载树节点
                MainForm.LoadTreeView(spectrums.ToList(), true);
                // The button is disabled only when the count reaches exactly zero.
                if (_doCount == 0)
                {
                    btnUndo.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // A failed undo leaves the count and the Undo button unchanged because the
                // decrement comes after the service call.
                lblMessage.Text = PubCls.GetLanguageResource("Message_Param_Invalid");
                _logger.Error(ex, "平滑还原异常");
            }
            finally
            {
                // Shows the count after this click, e.g. 0 after undoing the only run.
                lblMessage.Text = GetProcessTime() + lblMessage.Text;
            }
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Smooth_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is never cancelled here, whatever the trace clearing does.
            List<string> nodes = MainForm.GetCheckedTreeNodeSpectrums();
            // With nothing ticked the repository is not called at all.
            if (nodes == null || nodes.Count() < 1)
            {
                return;
            }
            // Only currently ticked spectra lose their traces; with none ticked nothing is cleared
            // and closing proceeds.
            _spectrumRepository.ClearProcessTrace(nodes);
        }

        /// <summary>
        /// 单选事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radSavitzkyGolay_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being unchecked too; only the newly checked one
            // reconfigures the editors.
            if (!radSavitzkyGolay.Checked)
            {
                return;
            }
            //禁用所有
            DisableAllSetting();

            //启用选择控件
            SetSavitzkyGolayCtrl(true);
        }

        /// <summary>
        /// 单选事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radBoxcar_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors radSavitzkyGolay_CheckedChanged: only the button that became checked
            // reconfigures the editors.
            if (!radBoxcar.Checked)
            {
                return;
            }
            //禁用所有
            DisableAllSetting();

            //启用选择控件
            SetBoxcarCtrl(true);
        }

        /// <summary>
        /// 设置滑动算法控件状态
        /// </summary>
        /// <param name="enable"></param>
        private void SetBoxcarCtrl(bool enable)
        {
            // Boxcar has a single setting, the half-width box.
            txtBoxcarWinSize.Enabled = enable;
        }

        /// <summary>
        /// 设置SG算法的控件状态
        /// </summary>
        /// <param name="enable"></param>
        private void SetSavitzkyGolayCtrl(bool enable)
        {
            // The mode radios are disabled together with the count box, so none of the
            // Savitzky-Golay options can be changed while boxcar is chosen.
            radSgAuto.Enabled = enable;
            radSgManual.Enabled = enable;
            // The count box stays enabled even while automatic mode is chosen; CreateCommand
            // ignores it unless manual is checked.
            txtSgIterator.Enabled = enable;
        }

        /// <summary>
        /// 禁用所有控件状态
        /// </summary>
        private void DisableAllSetting()
        {
            // Turning both groups off first lets each caller enable exactly one group.
            SetBoxcarCtrl(false);
            SetSavitzkyGolayCtrl(false);
        }

        /// <summary>
        /// 窗口启动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Smooth_Load(object sender, System.EventArgs e)
        {
            // Checked changes made in the designer may fire before the form loads, so editor
            // states are set again from the current selection.
            DisableAllSetting();
            // If neither algorithm is checked, every editor stays disabled.
            if (radBoxcar.Checked)
            {
                SetBoxcarCtrl(true);
            }
            else if (radSavitzkyGolay.Checked)
            {
                SetSavitzkyGolayCtrl(true);
            }
        }

        /// <summary>
        /// 获取工序时间
        /// </summary>
        /// <returns></returns>
        private string GetProcessTime()
        {
            // Prefixed to every status message, e.g. a count of 2 followed by the resource text
            // and then "; ".
            return PubCls.GetLanguageResource("Spectral_Function_Operator") + _doCount + "; ";
        }

        /// <summary>
        /// components is disposed only on an explicit Dispose, not from a finalizer, and the base
        /// form is disposed either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, layout and edit masks come from the form's resource file; this method also wires
        /// the click, checked-changed, load and closing handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Smooth));
            this.btnDo = new SimpleButton();
            this.btnUndo = new SimpleButton();
            this.lblMessage = new LabelControl();
            this.radBoxcar = new DevExpress.DataAccess.UI.Wizard.RadioButton();
            this.radSavitzkyGolay = new DevExpress.DataAccess.UI.Wizard.RadioButton();
            this.txtBoxcarWinSize = new TextEdit();
            this.lblBoxcarWindowSize = new LabelControl();
            this.lblSgIterator = new LabelControl();
            this.radSgManual = new DevExpress.DataAccess.UI.Wizard.RadioButton();
            this.txtSgIterator = new TextEdit();
            this.radSgAuto = new DevExpress.DataAccess.UI.Wizard.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.radBoxcar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSavitzkyGolay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxcarWinSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSgManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSgIterator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSgAuto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDo
            // 
            resources.ApplyResources(this.btnDo, "btnDo");
            this.btnDo.Name = "btnDo";
            this.btnDo.Click += new System.EventHandler(this.btnDo_Click);
            // 
            // btnUndo
            // 
            resources.ApplyResources(this.btnUndo, "btnUndo");
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // radBoxcar
            // 
            resources.ApplyResources(this.radBoxcar, "radBoxcar");
            this.radBoxcar.Name = "radBoxcar";
            this.radBoxcar.Properties.AccessibleDescription = resources.GetString("radBoxcar.Properties.AccessibleDescription");
            this.radBoxcar.Properties.AccessibleName = resources.GetString("radBoxcar.Properties.AccessibleName");
            this.radBoxcar.Properties.AutoHeight = ((bool)(resources.GetObject("radBoxcar.Properties.AutoHeight")));
            this.radBoxcar.Properties.Caption = resources.GetString("radBoxcar.Properties.Caption");
            this.radBoxcar.Properties.CheckStyle = CheckStyles.Radio;
            this.radBoxcar.Properties.DisplayValueChecked = resources.GetString("radBoxcar.Properties.DisplayValueChecked");
            this.radBoxcar.Properties.DisplayValueGrayed = resources.GetString("radBoxcar.Properties.DisplayValueGrayed");
            this.radBoxcar.Properties.DisplayValueUnchecked = resources.GetString("radBoxcar.Properties.DisplayValueUnchecked");
            this.radBoxcar.Properties.RadioGroupIndex = 1;
            this.radBoxcar.CheckedChanged += new System.EventHandler(this.radBoxcar_CheckedChanged);
            // 
            // radSavitzkyGolay
            // 
            resources.ApplyResources(this.radSavitzkyGolay, "radSavitzkyGolay");
            this.radSavitzkyGolay.Name = "radSavitzkyGolay";
            this.radSavitzkyGolay.Properties.AccessibleDescription = resources.GetString("radSavitzkyGolay.Properties.AccessibleDescription");
            this.radSavitzkyGolay.Properties.AccessibleName = resources.GetString("radSavitzkyGolay.Properties.AccessibleName");
            this.radSavitzkyGolay.Properties.AutoHeight = ((bool)(resources.GetObject("radSavitzkyGolay.Properties.AutoHeight")));
            this.radSavitzkyGolay.Properties.Caption = resources.GetString("radSavitzkyGolay.Properties.Caption");
            this.radSavitzkyGolay.Properties.CheckStyle = CheckStyles.Radio;
            this.radSavitzkyGolay.Properties.DisplayValueChecked = resources.GetString("radSavitzkyGolay.Properties.DisplayValueChecked");
            this.radSavitzkyGolay.Properties.DisplayValueGrayed = resources.GetString("radSavitzkyGolay.Properties.DisplayValueGrayed");
            this.radSavitzkyGolay.Properties.DisplayValueUnchecked = resources.GetString("radSavitzkyGolay.Properties.DisplayValueUnchecked");
            this.radSavitzkyGolay.Properties.RadioGroupIndex = 1;
            this.radSavitzkyGolay.CheckedChanged += new System.EventHandler(this.radSavitzkyGolay_CheckedChanged);
            // 
            // txtBoxcarWinSize
            // 
            resources.ApplyResources(this.txtBoxcarWinSize, "txtBoxcarWinSize");
            this.txtBoxcarWinSize.Name = "txtBoxcarWinSize";
            this.txtBoxcarWinSize.Properties.AccessibleDescription = resources.GetString("txtBoxcarWinSize.Properties.AccessibleDescription");
            this.txtBoxcarWinSize.Properties.AccessibleName = resources.GetString("txtBoxcarWinSize.Properties.AccessibleName");
            this.txtBoxcarWinSize.Properties.AutoHeight = ((bool)(resources.GetObject("txtBoxcarWinSize.Properties.AutoHeight")));
            this.txtBoxcarWinSize.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtBoxcarWinSize.Properties.Mask.AutoComplete")));
            this.txtBoxcarWinSize.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtBoxcarWinSize.Properties.Mask.BeepOnError")));
            this.txtBoxcarWinSize.Properties.Mask.EditMask = resources.GetString("txtBoxcarWinSize.Properties.Mask.EditMask");
            this.txtBoxcarWinSize.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtBoxcarWinSize.Properties.Mask.IgnoreMaskBlank")));
            this.txtBoxcarWinSize.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtBoxcarWinSize.Properties.Mask.MaskType")));
            this.txtBoxcarWinSize.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtBoxcarWinSize.Properties.Mask.PlaceHolder")));
            this.txtBoxcarWinSize.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtBoxcarWinSize.Properties.Mask.SaveLiteral")));
            this.txtBoxcarWinSize.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtBoxcarWinSize.Properties.Mask.ShowPlaceHolders")));
            this.txtBoxcarWinSize.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtBoxcarWinSize.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtBoxcarWinSize.Properties.NullValuePrompt = resources.GetString("txtBoxcarWinSize.Properties.NullValuePrompt");
            this.txtBoxcarWinSize.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBoxcarWinSize.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // lblBoxcarWindowSize
            // 
            resources.ApplyResources(this.lblBoxcarWindowSize, "lblBoxcarWindowSize");
            this.lblBoxcarWindowSize.Name = "lblBoxcarWindowSize";
            // 
            // lblSgIterator
            // 
            resources.ApplyResources(this.lblSgIterator, "lblSgIterator");
            this.lblSgIterator.Name = "lblSgIterator";
            // 
            // radSgManual
            // 
            resources.ApplyResources(this.radSgManual, "radSgManual");
            this.radSgManual.Name = "radSgManual";
            this.radSgManual.Properties.AccessibleDescription = resources.GetString("radSgManual.Properties.AccessibleDescription");
            this.radSgManual.Properties.AccessibleName = resources.GetString("radSgManual.Properties.AccessibleName");
            this.radSgManual.Properties.AutoHeight = ((bool)(resources.GetObject("radSgManual.Properties.AutoHeight")));
            this.radSgManual.Properties.Caption = resources.GetString("radSgManual.Properties.Caption");
            this.radSgManual.Properties.CheckStyle = CheckStyles.Radio;
            this.radSgManual.Properties.DisplayValueChecked = resources.GetString("radSgManual.Properties.DisplayValueChecked");
            this.radSgManual.Properties.DisplayValueGrayed = resources.GetString("radSgManual.Properties.DisplayValueGrayed");
            this.radSgManual.Properties.DisplayValueUnchecked = resources.GetString("radSgManual.Properties.DisplayValueUnchecked");
            this.radSgManual.Properties.RadioGroupIndex = 2;
            // 
            // txtSgIterator
            // 
            resources.ApplyResources(this.txtSgIterator, "txtSgIterator");
            this.txtSgIterator.Name = "txtSgIterator";
            this.txtSgIterator.Properties.AccessibleDescription = resources.GetString("txtSgIterator.Properties.AccessibleDescription");
            this.txtSgIterator.Properties.AccessibleName = resources.GetString("txtSgIterator.Properties.AccessibleName");
            this.txtSgIterator.Properties.AutoHeight = ((bool)(resources.GetObject("txtSgIterator.Properties.AutoHeight")));
            this.txtSgIterator.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSgIterator.Properties.Mask.AutoComplete")));
            this.txtSgIterator.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSgIterator.Properties.Mask.BeepOnError")));
            this.txtSgIterator.Properties.Mask.EditMask = resources.GetString("txtSgIterator.Properties.Mask.EditMask");
            this.txtSgIterator.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSgIterator.Properties.Mask.IgnoreMaskBlank")));
            this.txtSgIterator.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSgIterator.Properties.Mask.MaskType")));
            this.txtSgIterator.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSgIterator.Properties.Mask.PlaceHolder")));
            this.txtSgIterator.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSgIterator.Properties.Mask.SaveLiteral")));
            this.txtSgIterator.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSgIterator.Properties.Mask.ShowPlaceHolders")));
            this.txtSgIterator.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSgIterator.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtSgIterator.Properties.NullValuePrompt = resources.GetString("txtSgIterator.Properties.NullValuePrompt");
            this.txtSgIterator.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSgIterator.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // radSgAuto
            // 
            resources.ApplyResources(this.radSgAuto, "radSgAuto");
            this.radSgAuto.Name = "radSgAuto";
            this.radSgAuto.Properties.AccessibleDescription = resources.GetString("radSgAuto.Properties.AccessibleDescription");
            this.radSgAuto.Properties.AccessibleName = resources.GetString("radSgAuto.Properties.AccessibleName");
            this.radSgAuto.Properties.AutoHeight = ((bool)(resources.GetObject("radSgAuto.Properties.AutoHeight")));
            this.radSgAuto.Properties.Caption = resources.GetString("radSgAuto.Properties.Caption");
            this.radSgAuto.Properties.CheckStyle = CheckStyles.Radio;
            this.radSgAuto.Properties.DisplayValueChecked = resources.GetString("radSgAuto.Properties.DisplayValueChecked");
            this.radSgAuto.Properties.DisplayValueGrayed = resources.GetString("radSgAuto.Properties.DisplayValueGrayed");
            this.radSgAuto.Properties.DisplayValueUnchecked = resources.GetString("radSgAuto.Properties.DisplayValueUnchecked");
            this.radSgAuto.Properties.RadioGroupIndex = 2;
            // 
            // Smooth
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radSgAuto);
            this.Controls.Add(this.txtSgIterator);
            this.Controls.Add(this.radSgManual);
            this.Controls.Add(this.lblSgIterator);
            this.Controls.Add(this.lblBoxcarWindowSize);
            this.Controls.Add(this.txtBoxcarWinSize);
            this.Controls.Add(this.radSavitzkyGolay);
            this.Controls.Add(this.radBoxcar);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnUndo);
            this.Controls.Add(this.btnDo);
            this.MaximizeBox = false;
            this.Name = "Smooth";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Smooth_FormClosing);
            this.Load += new System.EventHandler(this.Smooth_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radBoxcar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSavitzkyGolay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxcarWinSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSgManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSgIterator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSgAuto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
