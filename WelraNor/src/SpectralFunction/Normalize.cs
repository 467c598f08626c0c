/*
 * Provides a small dialog that normalizes the spectra checked in the main form's tree and can undo
 * those steps one at a time. Both buttons follow the same path: read the checked spectrum numbers
 * from MainForm, load them from the repository, call the spectrum service with the main form's
 * Y-axis type, then reload them into the tree. The shared counter _doCount tracks how many
 * normalizations are applied, enables or disables undo, and appears in the status label. MainForm
 * must be assigned before the dialog is used.
 */
using Domain.Model;
using Domain.Services;
using WelraNor.Common.Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WelraNor.SpectralFunction
{
    /// <summary>
    /// 归一化
    /// </summary>
    public partial class Normalize : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 谱图存储服务
        /// </summary>
        ISpectrumRepository _spectrumRepository { get; set; }

        /// <summary>
        /// 日志
        /// </summary>
        ILogger _logger { get; set; }

        /// <summary>
        /// 主界面对象
        /// </summary>
        public FrmMainATR MainForm { get; set; }
        /// <summary>
        /// Performs the normalization and its undo on the loaded spectra.
        /// </summary>
        ISpectrumService _spectrumService { get; set; }

        /// <summary>
        /// 已执行次数
        /// </summary>
        private int _doCount { get; set; }

        /// <summary>
        /// Only the injected services are set here; MainForm is assigned separately by the caller.
        /// </summary>
        public Normalize(ILogger logger,
            ISpectrumRepository spectrumRepository,
            ISpectrumService spectrumService)
        {
            InitializeComponent();
            this._logger = logger;
            this._spectrumRepository = spectrumRepository;
            this._spectrumService = spectrumService;
        }

        private void btnDo_Click(object sender, EventArgs e)
        {

            // If MainForm is null, the exception is caught and logged like any other failure.
            try
            {
                lblMessage.Text = string.Empty;
                List<string> listNum = MainForm.GetCheckedTreeNodeSpectrums();
                if (listNum == null || listNum.Count() < 1)
                {
                    // Early returns still run the finally block, so the label shows the current
                    // count even when nothing is checked.
                    return;
                }

                IEnumerable<Spectrum> listSpectrum = _spectrumRepository.Get(listNum);
                if (listSpectrum == null || listSpectrum.Count() < 1)
                {
                    return;
                }

                _spectrumService.Normalize(listSpectrum, MainForm.GetYAsisType());
                // The count rises only after Normalize returns without throwing, so a failed
                // attempt does not leave undo enabled.
                _doCount++;
                MainForm.LoadTreeView(listSpectrum.ToList(), true);
                btnUndo.Enabled = true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "归一异常");
            }
            finally
            {
                lblMessage.Text += this.GetProcessTime();
            }
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            try
            {
                lblMessage.Text = string.Empty;
                List<string> listNum = MainForm.GetCheckedTreeNodeSpectrums();
                if (listNum == null || listNum.Count() < 1)
                {
                    return;
                }

                IEnumerable<Spectrum> listSpectrum = _spectrumRepository.Get(listNum);
                if (listSpectrum == null || listSpectrum.Count() < 1)
                {
                    return;
                }

                _spectrumService.UndoProcess(listSpectrum, MainForm.GetYAsisType());
                _doCount--;
                MainForm.LoadTreeView(listSpectrum.ToList(), true);
                // For example, after two normalizations, two undos bring the count back to zero,
                // and only then is the button disabled.
                if (_doCount == 0)
                {
                    btnUndo.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "归一还原异常");
            }
            finally
            {
                lblMessage.Text += this.GetProcessTime();
            }
        }

        private void Normalize_FormClosing(object sender, FormClosingEventArgs e)
        {
            //清除谱图处理记录
            List<string> listNum = MainForm.GetCheckedTreeNodeSpectrums();
            if (listNum == null || listNum.Count() < 1)
            {
                return;
            }

            // This call sits outside any try block, so an exception here is not logged by this
            // form.
            _spectrumRepository.ClearProcessTrace(listNum);
        }

        /// <summary>
        /// 获取处理时间
        /// </summary>
        /// <returns></returns>
        private string GetProcessTime()
        {
            // The status text is a localized label followed by the count, for example the label
            // plus "2; " after two normalizations.
            return PubCls.GetLanguageResource("Spectral_Function_Operator") + _doCount.ToString() + "; ";
        }
    }
}
