using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Domain.Algorithm;
using Domain.Services;
using System.Linq;
using WelraNor.Common.Logger;

namespace WelraNor.SpectralFunction
{
    //导数
    public partial class Derivative : DevExpress.XtraEditors.XtraForm
    {

        #region 字段

        /// <summary>
        /// 谱图服务.
        /// </summary>
        private ISpectrumRepository _spectrumRepository { get; set; }

        /// <summary>
        /// 日志管理.
        /// </summary>
        private ILogger _logger { get; set; }

        /// <summary>
        /// 主窗体
        /// </summary>
        public FrmMainATR MainForm { get; set; }

        /// <summary>
        /// 谱图服务
        /// </summary>
        private ISpectrumService _spectrumService { get; set; }

        /// <summary>
        /// 操作次数
        /// </summary>
        private int _doCount { get; set; }

        #endregion 字段

        #region 事件

        /// <summary>
        /// 构造方法.
        /// </summary>
        /// <param name="logger">日志管理</param>
        /// <param name="spectrumRepository">The spectrum service.</param>
        /// <param name="spectrumService"></param>
        public Derivative(ILogger logger, ISpectrumRepository spectrumRepository, ISpectrumService spectrumService)
        {
            InitializeComponent();

            _logger = logger;
            _spectrumRepository = spectrumRepository;
            _spectrumService = spectrumService;
        }

        #endregion 事件

        #region 方法

        /// <summary>
        /// Gets the derivative command.
        /// </summary>
        /// <returns></returns>
        private DerivativeCommand GetDerivativeCommand()
        {
            // A new command is built on every click, so the radio choice is read at the moment of
            // processing.
            DerivativeCommand derivativeCommand = new DerivativeCommand();

            //设置函数方法
            if (radSecondDerivative.Checked)
            {
                // Order is set only when the second-derivative button is checked; otherwise it
                // keeps the default that DerivativeCommand gives it. Both radio buttons share one
                // group index, so only one can be checked.
                derivativeCommand.Order = 2;
            }

            return derivativeCommand;
        }

        #endregion 方法

        #region 求导数
        /// <summary>
        /// Handles the Click event of the btnDo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnDo_Click(object sender, EventArgs e)
        {
            try
            {
                lblMessage.Text = string.Empty;
               
                //获取树形控件选中项
                var curSpectrumIds = MainForm.GetCheckedTreeNodeSpectrums();
                // With nothing checked the handler returns without processing, and the finally
                // block still shows the unchanged count.
                if (curSpectrumIds == null || curSpectrumIds.Count() < 1)
                {
                    return;
                }

                //获取当前选中的谱图列表
                var spectrums = _spectrumRepository.Get(curSpectrumIds);
                if (spectrums == null || spectrums.Count() < 1)
                {
                    return;
                }

                //求导命令
                var derivativeCommand = GetDerivativeCommand();

                //进行求导处理
                _spectrumService.Derivative(spectrums, MainForm.GetYAsisType(), derivativeCommand);
                // The count goes up only after Derivative returns without an exception. Each count
                // stands for one undo step.
                _doCount++;
                //重新生成树形菜单节点.
                MainForm.LoadTreeView(spectrums.ToList(), true);
                this.btnUndo.Enabled = true;

            }
            catch (Exception ex)
            {
                _logger.Error(ex, "求导异常");
            }
            finally
            {
                // This runs on early returns and exceptions too, so the label always ends with the
                // current count.
                lblMessage.Text = lblMessage.Text + GetProcessTime();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnUndo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            try
            {
                lblMessage.Text = string.Empty;
                //获取树形控件选中项
                var curSpectrumIds = MainForm.GetCheckedTreeNodeSpectrums();
                if (curSpectrumIds == null || curSpectrumIds.Count() < 1)
                {
                    return;
                }

                //按照ID获取谱图
                var spectrums = _spectrumRepository.Get(curSpectrumIds);
                if (spectrums == null || spectrums.Count() < 1)
                {
                    return;
                }

                //进行还原
                _spectrumService.UndoProcess(spectrums, MainForm.GetYAsisType());
                // Undo works on the spectra checked now, which need not be the ones derived
                // earlier.
                _doCount--;
                //重新生成树形菜单节点.
                MainForm.LoadTreeView(spectrums.ToList(), true);
                // The button is disabled only when the count reaches exactly zero.
                if (_doCount == 0)
                {
                    this.btnUndo.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "求导还原异常");
            }
            finally
            {
                lblMessage.Text = lblMessage.Text + GetProcessTime();
            }
        }
        #endregion 求导数


        #region 窗口关闭
        /// <summary>
        /// Handles the OnClosing event of the Derivative control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void Derivative_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //获取树形控件选中项
            var curSpectrumIds = MainForm.GetCheckedTreeNodeSpectrums();
            if (curSpectrumIds == null || curSpectrumIds.Count() < 1)
            {
                return;
            }
            // Closing clears the processing history of the checked spectra, so their undo steps
            // are gone. With nothing checked no history is cleared.
            _spectrumRepository.ClearProcessTrace(curSpectrumIds);
        }
        #endregion 窗口关闭

        /// <summary>
        /// 获取操作次数文本
        /// </summary>
        /// <returns></returns>
        private string GetProcessTime()
        {
            return PubCls.GetLanguageResource("Spectral_Function_Operator") + _doCount + "; ";
        }



    }
}
