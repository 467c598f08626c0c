#region

using System;
using System.ComponentModel;
using System.Linq;
using Domain.Model;
using Domain.Services;
using WelraNor.Common.Logger;

#endregion

namespace WelraNor.SpectralFunction
{
    /// <summary>
    /// 常数算术
    /// </summary>
    public partial class ConstantArithmetic : DevExpress.XtraEditors.XtraForm
    {
        #region 字段

        /// <summary>
        /// 谱图服务管理类.
        /// </summary>
        private ISpectrumRepository _spectrumRepository { get; set; }

        /// <summary>
        /// 日志管理实例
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
        /// <param name="logger">
        /// 日志管理
        /// </param>
        /// <param name="spectrumRepository">The spectrum service.</param>
        /// <param name="spectrumService"></param>
        public ConstantArithmetic(ILogger logger, ISpectrumRepository spectrumRepository, ISpectrumService spectrumService)
        {
            InitializeComponent();
            _logger = logger;
            _spectrumRepository = spectrumRepository;
            _spectrumService = spectrumService;
        }

        #endregion 事件

        #region 开始计算
        /// <summary>
        /// Handles the Click event of the btnDo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnDo_Click(object sender, EventArgs e)
        {
            try
            {   lblMessage.Text = "";
                // The value is parsed before anything else, so an empty or non-numeric entry
                // throws here and ends in the catch below, even when no spectrum is checked.
                // Parsing uses the current culture's number format.
                var constant = double.Parse(txtValue.EditValue.ToString());
                //获取操作符
                var op = (string)comboOperator.SelectedItem;

                //获取树形控件选中项
                var curSpectrumIds = MainForm.GetCheckedTreeNodeSpectrums();
                // With nothing checked the handler returns without processing, and the finally
                // block still shows the unchanged count.
                if (curSpectrumIds == null || curSpectrumIds.Count() < 1)
                {
                    return;
                }
                //检查参数
                if (!CheckDoParam())
                {
                    // Refused parameters return silently and the count is not increased.
                    return;
                }
                //获取当前选中的谱图列表
                var spectrums = _spectrumRepository.Get(curSpectrumIds);
                if (spectrums == null || spectrums.Count() < 1)
                {
                    return;
                }
                //进行常数计算
                DoConstantArithmetic(spectrums, op, constant, MainForm.GetYAsisType());
                // The count goes up only after every spectrum was processed without an exception.
                // It is the number of undo steps offered.
                _doCount++;
                //重新生成树形菜单节点.
                MainForm.LoadTreeView(spectrums.ToList(), true);
                this.btnUndo.Enabled = true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "谱图常数异常");
            }
            finally
            {
                 // This runs on early returns and exceptions too, so the label always ends with
                 // the current count.
                 lblMessage.Text = lblMessage.Text+GetProcessTime();
            }
        }

        /// <summary>
        /// 检查参数
        /// </summary>
        /// <returns></returns>
        private bool CheckDoParam()
        {
            var op = (string)comboOperator.SelectedItem;
            var constant = double.Parse(txtValue.EditValue.ToString());

            if (string.IsNullOrEmpty(op))
            {
                 
                return false;
            }
            // Division by zero is refused here, which lets DoConstantArithmetic take 1.0 /
            // constant without its own check.
            if (op == "/" && constant == 0)
            {
                 
                return false;
            }

            // Adding or subtracting zero and multiplying or dividing by one change nothing and are
            // refused. Multiplying by zero is still allowed.
            if (op == "+" || op == "-")
            {
                if (constant == 0)
                {
                     
                    return false;
                }
            }
            if ((op == "*" || op == "/") && constant == 1)
            {
                 
                return false;
            }
            return true;
        }

        /// <summary>
        /// 常数算法计算
        /// </summary>
        /// <param name="spectrums">谱图</param>
        /// <param name="op">算法</param>
        /// <param name="constant">常数.</param>
        /// <param name="yUnit">Y轴单位.</param>
        private void DoConstantArithmetic(System.Collections.Generic.IEnumerable<Spectrum> spectrums, string op, double constant, YAxisUnit yUnit)
        {
            // Subtraction adds the negated constant and division multiplies by the reciprocal,
            // e.g. "/" with 4 multiplies by 0.25. The comparisons need the combo items to be
            // exactly "+", "-", "*" and "/".
            foreach (var spectrum in spectrums)
            {
                if (op == "+")
                {
                    _spectrumService.AddConstant(spectrum, yUnit, constant);
                }
                else if (op == "-")
                {
                    _spectrumService.AddConstant(spectrum, yUnit, -constant);
                }
                else if (op == "*")
                {
                    _spectrumService.MultipleConstant(spectrum, yUnit, constant);
                }
                else if (op == "/")
                {
                    _spectrumService.MultipleConstant(spectrum, yUnit, 1.0 / constant);
                }
                else
                {
                    // Any other operator text throws, and the click handler catches and logs it.
                    throw new InvalidOperationException();
                }
            }
        }

        #endregion 开始计算


        #region 还原计算操作
        /// <summary>
        /// Handles the Click event of the btnUodo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnUodo_Click(object sender, EventArgs e)
        {
            try
            {    lblMessage.Text = "";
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
                // Undo works on the spectra checked now, which need not be the set processed
                // earlier.
                _spectrumService.UndoProcess(spectrums,MainForm.GetYAsisType());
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
                _logger.Error(ex, "谱图常数还原异常");
            }
            finally
            {
                 lblMessage.Text = lblMessage.Text + GetProcessTime();
            }
        }
        #endregion 还原计算操作


        #region 窗口关闭
        /// <summary>
        /// Handles the OnClosing event of the ConstantArithmetic control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void ConstantArithmetic_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //获取树形控件选中项
            var curSpectrumIds = MainForm.GetCheckedTreeNodeSpectrums();
            if (curSpectrumIds == null || curSpectrumIds.Count() < 1)
            {
                return;
            }
            // This clears the processing history of the checked spectra only, so undo is no longer
            // possible for them. With nothing checked no history is cleared, and the close is
            // never cancelled here.
            _spectrumRepository.ClearProcessTrace(curSpectrumIds);
        }
        #endregion 窗口关闭
        #region 事件执行

        /// <summary>
        /// Handles the Load event of the ConstantArithmetic control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ConstantArithmetic_Load(object sender, EventArgs e)
        {
            InitCtrl();
        }

        #endregion 事件执行

        #region 方法

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitCtrl()
        {
            // Starting on "+" means the empty-operator check fails only if the selection is
            // cleared.
            comboOperator.SelectedItem = "+";
        }


        /// <summary>
        /// 获取操作次数文本
        /// </summary>
        /// <returns></returns>
        private string GetProcessTime()
        {
            // The text is the resource label followed by the count, e.g. "3; " after three
            // operations.
            return PubCls.GetLanguageResource("Spectral_Function_Operator")+ _doCount+"; ";
        }


        #endregion 方法

    }
}
