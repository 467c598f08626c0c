/*
 * Applies +, -, * or / to the spectra checked in the main form, using one chosen spectrum as the
 * right operand, and lets runs be undone in reverse order. On load, the left checked list and the
 * right combo are both filled from the main form's checked spectra. The do button checks its
 * inputs, passes each left spectrum to ISpectrumService, pushes the ids it changed onto a stack
 * and reloads the tree. Undo asks the service to reverse the ids on top of the stack and then pops
 * them. On closing, the process trace of the spectra checked in the main form is cleared. MainForm
 * must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Domain.Model;
using Domain.Services;
using WelraNor.Common.Logger;

namespace WelraNor.SpectralFunction
{
    public partial class SpectrumArithmetic : DevExpress.XtraEditors.XtraForm
    {
        #region 变量/属性

        private ISpectrumRepository _spectrumRepository { get; set; }

        private ILogger _logger { get; set; }

        /// <summary>
        /// Must be assigned before Load, because loading, running, undoing and closing all call
        /// into it.
        /// </summary>
        public FrmMainATR MainForm { get; set; }


        private ISpectrumService _spectrumService { get; set; }
        /// <summary>
        /// 执行谱图阈值计算的次数
        /// </summary>
        private int _doCount => _doneSpectrumIds.Count;

        /// <summary>
        /// Index i holds the id of the i-th item in comboBoxRight. Both are filled together in
        /// InitCtrlValue, and GetRightSpectrum depends on that match.
        /// </summary>
        private IList<string> _rightSpectrumIds { get; set; } = new List<string>();

        /// <summary>
        /// Spectrum ids changed by each successful run, most recent on top.
        /// </summary>
        private Stack<List<string>> _doneSpectrumIds { get; set; } = new Stack<List<string>>();

        #endregion 变量/属性

        #region 构造

        public SpectrumArithmetic(ILogger logger, ISpectrumRepository spectrumRepository,ISpectrumService spectrumService)
        {
            InitializeComponent();
            _logger = logger;
            _spectrumRepository = spectrumRepository;
            _spectrumService = spectrumService;
        }

        #endregion 构造

        #region 事件

        private void SpectrumArithmetic_Load(object sender, EventArgs e)
        {
            InitCtrlValue();
        }

        private void InitCtrlValue()
        {
            this.comboOperator.SelectedItem = "+";
            var ids = MainForm.GetCheckedTreeNodeSpectrums();
            var spectrums = _spectrumRepository.Get(ids);
            // With no spectra both lists stay empty, so GetRightSpectrum later returns null and no
            // run passes the checks.
            if (spectrums == null || spectrums.Count() < 1)
            {
                return;
            }

            foreach (var item in spectrums)
            {
                // Every left item starts out checked; its value is the SpectrumId and its shown
                // text is the Name.
                this.checkedComboLeft.Properties.Items.Add(item.SpectrumId, item.Name, CheckState.Checked, true);
                _rightSpectrumIds.Add(item.SpectrumId);
                this.comboBoxRight.Properties.Items.Add(item.Name);
            }
        }

        /// <summary>
        /// Returns false when no right text, no operator or no right spectrum is present. For
        /// division it also returns false when any of the first PixelNumber values in the data for
        /// the current y-axis unit is 0. For example, "/" with PixelNumber "3" and data {1, 0, 2}
        /// sets the message at index 1 and returns false.
        /// </summary>
        private bool CheckDoParam(Domain.Model.Spectrum right)       //参数检查
        {
            var operatorValue = (string)this.comboOperator.SelectedItem;         //拿出 + - * / 对应的 string value

            if (string.IsNullOrEmpty((string)this.comboBoxRight.EditValue))        //string value => EditValue
            {
                return false;
            }

            if (string.IsNullOrEmpty(operatorValue))
            {
                return false;
            }

            if (right == null)
            {
                return false;
            }

            //切换光谱数据类型
            double[] sourceData=null;
            // The same unit is read again in btnDo_Click for the operation, so the values checked
            // here are the ones the operation uses. An unknown unit throws, and the click handler
            // logs it.
            Domain.Model.YAxisUnit yUnit = MainForm.GetYAsisType();     //依据对应设备信息

            switch (yUnit)
            {
                case Domain.Model.YAxisUnit.Raw:
                    sourceData = right.SpectrumData.Raw;
                    break;
                case Domain.Model.YAxisUnit.Dark:
                    sourceData = right.SpectrumData.Dark;
                    break;
                case Domain.Model.YAxisUnit.DarkSubtracted:
                    sourceData = right.SpectrumData.DarkSubtracted;
                    break;
                default:
                    throw new InvalidOperationException();
            }

            //如果进行除法运算，检查希望光谱是否包含0数据值
            for (int i = 0; i < int.Parse(right.ProbeParameter.PixelNumber); i++)          //由此可知，PixelNumber 为光谱数据数量
            {
                // For any other operator the loop exits on its first pass. PixelNumber must be
                // integer text, or int.Parse throws.
                if (operatorValue != "/")
                    break;
                if (sourceData[i] == 0.0)
                {
                    this.lblMessage.Text = global::Common.Global.MessageManager.GetMessage("spectrum_contain_0");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Every left spectrum gets the same operation against the same operand. An operator that
        /// is not one of the four throws on the first spectrum, before any is processed.
        /// </summary>
        private void DoSpectrumArithmetic(IEnumerable<Domain.Model.Spectrum> spectrums, string op, Spectrum rightSpectrum, YAxisUnit yUnit)
        {                                                                                                   //执行方法
            foreach (var item in spectrums)
            {
                if (op == "+")                                  //判别运算符并执行相对应的运算
                {
                    _spectrumService.AddSpectrum(item, rightSpectrum, yUnit);
                }
                else if (op == "-")
                {
                    _spectrumService.MinusSpectrum(item, rightSpectrum, yUnit);
                }
                else if (op == "*")
                {
                    _spectrumService.MultipleSpectrum(item, rightSpectrum, yUnit);
                }
                else if (op == "/")
                {
                   _spectrumService.DivideSpectrum(item, rightSpectrum, yUnit);
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }
        }

        private Spectrum GetRightSpectrum()
        {
            var selIndex = this.comboBoxRight.SelectedIndex;
            // No selection (index -1) or an empty id list gives null, which CheckDoParam rejects.
            if (selIndex < 0 || _rightSpectrumIds.Count < 1)
            {
                return null;
            }
            var id = _rightSpectrumIds[selIndex];
            var spectru = _spectrumRepository.Get(id);
            return spectru;
        }

        private void btnDo_Click(object sender, EventArgs e)
        {
            try
            {
                this.lblMessage.Text = "";

                //获取运算所需参数（comboLeft，运算符，comboRight中所选中的数据集）
                var idxs = this.checkedComboLeft.Properties.Items.GetCheckedValues()?.Select(x => x.ToString())?.ToList();

                // Returning here still runs the finally block, which appends the run count.
                if (idxs == null || idxs.Count < 1) return;

                var spectrums = _spectrumRepository.Get(idxs);
                if (spectrums == null || spectrums.Count() < 1) return;

                var rightSpectrum = GetRightSpectrum();
                if (rightSpectrum != null)
                {
                    rightSpectrum = rightSpectrum.Clone();
                }                
               
                var checkPass = CheckDoParam(rightSpectrum);

                if (!checkPass) return;
                var op = (string)this.comboOperator.SelectedItem;

                // The y-axis unit is read from the main form again here, not kept from the check.
                DoSpectrumArithmetic(spectrums, op, rightSpectrum, MainForm.GetYAsisType());

                // _doCount counts the successful runs on the stack; it is shown in the message and
                // gates the undo button.
                _doneSpectrumIds.Push(idxs);
                // The tree is reloaded with the spectra that were just changed.
                MainForm.LoadTreeView(spectrums.ToList(),true);
                this.btnUndo.Enabled = true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "谱图运算异常");
            }
            finally
            {
                // This runs on every exit, including early returns and logged errors. After two
                // runs the text ends with the resource label followed by "2; ".
                lblMessage.Text = lblMessage.Text + GetProcessTime();
            }
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            try
            {
                this.lblMessage.Text = "";


                // Undo uses the spectra that were changed by the most recent run.
                var ids = _doneSpectrumIds.Count > 0 ? _doneSpectrumIds.Peek() : null;
                // With an empty stack the handler just shows the count.
                if (ids == null || ids.Count() < 1)
                {
                    return;
                }

                var spectrums = _spectrumRepository.Get(ids);
                // If the repository returns nothing, the entry stays on the stack and the button
                // stays enabled.
                if (spectrums == null || spectrums.Count() < 1) return;

                _spectrumService.UndoProcess(spectrums, MainForm.GetYAsisType());
                // Popped even if the service had nothing to undo; the button is disabled only
                // when the count reaches exactly zero.
                _doneSpectrumIds.Pop();
                MainForm.LoadTreeView(spectrums.ToList(),true);
                if (_doCount == 0)
                {
                    this.btnUndo.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "谱图运算还原异常");
            }
            finally
            {
                lblMessage.Text = lblMessage.Text + GetProcessTime();
            }
        }
        #endregion 事件

        /// <summary>
        /// Clears the trace of the spectra checked in the main form at closing time, not of the ids
        /// on the undo stack.
        /// </summary>
        private void SpectrumArithmetic_FormClosing(object sender, FormClosingEventArgs e)
        {
            var ids = MainForm.GetCheckedTreeNodeSpectrums();
            if(ids == null || ids.Count() < 1)
            {
                return;
            }
            _spectrumRepository.ClearProcessTrace(ids);
        }

        private string GetProcessTime()
        {
            // The number here is the count of runs on the undo stack, so it drops after each undo.
            return PubCls.GetLanguageResource("Spectral_Function_Operator") + _doCount + "; ";
        }
    }
}
