using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Algorithm;
using Domain.Model;
using Domain.Services;
using Domain.Setting;
using WelraNor.Common.Logger;

namespace WelraNor
{
    /// <summary>
    /// 波数校准：由参考峰（像素，拉曼位移 cm-1）拟合设备的像素-波长多项式 CalibrationCoeff
    /// （常数项在前，次数为点数减一、最多三次），保存到设备和系统设置的 CalibrationData
    /// </summary>
    public class WaveLengthCalNew : DevExpress.XtraEditors.XtraForm
    {
        private const int MaxOrder = 3;
        private DeviceColService _deviceColService;
        private SettingService _settingService;
        private ILogger _logger;
        private DataGridView dgvPeaks = new DataGridView();
        private NumericUpDown numLaser = new NumericUpDown();
        private TextBox txtResult = new TextBox();
        private Button btnFit = new Button();
        private Button btnSave = new Button();
        private Button btnClose = new Button();

        public WaveLengthCalNew(DeviceColService deviceColService, SettingService settingService, ILogger logger)
        {
            _deviceColService = deviceColService;
            _settingService = settingService;
            _logger = logger;
            bool zh = PubCls.SysLanguage == LanguageType.zh;
            Text = zh ? "波数校准" : "Wavenumber Calibration";
            ClientSize = new Size(460, 420);
            MinimumSize = new Size(400, 360);

            dgvPeaks.Location = new Point(12, 12);
            dgvPeaks.Size = new Size(260, 360);
            dgvPeaks.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dgvPeaks.Columns.Add("Pixel", zh ? "像素" : "Pixel");
            dgvPeaks.Columns.Add("WaveNum", zh ? "拉曼位移(cm-1)" : "Raman shift (cm-1)");
            dgvPeaks.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            Controls.Add(new Label() { Text = zh ? "激光波长(nm)：" : "Laser (nm):", Location = new Point(284, 15), AutoSize = true });
            numLaser.Location = new Point(284, 36);
            numLaser.Size = new Size(160, 22);
            numLaser.DecimalPlaces = 2;
            numLaser.Minimum = 200;
            numLaser.Maximum = 2000;
            txtResult.Location = new Point(284, 70);
            txtResult.Size = new Size(164, 260);
            txtResult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtResult.Multiline = true;
            txtResult.ReadOnly = true;
            txtResult.ScrollBars = ScrollBars.Both;
            txtResult.WordWrap = false;

            btnFit.Text = zh ? "拟合" : "Fit";
            btnSave.Text = zh ? "保存" : "Save";
            btnClose.Text = zh ? "关闭" : "Close";
            Button[] buttons = { btnFit, btnSave, btnClose };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(12 + i * 90, 384);
                buttons[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                Controls.Add(buttons[i]);
            }
            btnFit.Click += (s, e) => Fit();
            btnSave.Click += btnSave_Click;
            btnClose.Click += (s, e) => Close();
            Controls.Add(dgvPeaks);
            Controls.Add(numLaser);
            Controls.Add(txtResult);
            Load += WaveLengthCalNew_Load;
        }

        private void WaveLengthCalNew_Load(object sender, EventArgs e)
        {
            Device device = _deviceColService.GetDevice();
            double laser = device?.CalibrationCoeff?.LaserWavelength ?? new CalibrationCoeff().LaserWavelength;
            numLaser.Value = (decimal)laser;
            CalibrationData data = _settingService.Value.CalibrationData ?? CalibrationData.Default;
            for (int i = 0; i < data.Ncal && i < data.Pixel.Length && i < data.WaveNum.Length; i++)
            {
                dgvPeaks.Rows.Add(data.Pixel[i], data.WaveNum[i]);
            }
        }

        /// <summary>
        /// 读取表中填写完整的行；无法解析的行被跳过
        /// </summary>
        private List<double[]> ReadPeaks()
        {
            List<double[]> peaks = new List<double[]>();
            foreach (DataGridViewRow row in dgvPeaks.Rows)
            {
                double pixel, wavenum;
                if (double.TryParse(Convert.ToString(row.Cells[0].Value), out pixel) && double.TryParse(Convert.ToString(row.Cells[1].Value), out wavenum))
                {
                    peaks.Add(new[] { pixel, wavenum });
                }
            }
            return peaks;
        }

        /// <summary>
        /// 拟合并显示系数和各参考峰的残差，点数少于 2 时返回 null
        /// </summary>
        private CalibrationCoeff Fit()
        {
            bool zh = PubCls.SysLanguage == LanguageType.zh;
            List<double[]> peaks = ReadPeaks();
            if (peaks.Count < 2)
            {
                txtResult.Text = zh ? "至少需要 2 个参考峰" : "At least 2 reference peaks are needed";
                return null;
            }
            double laser = (double)numLaser.Value;
            // 拉曼位移换算为散射光波长(nm)：1e7/λ = 1e7/λ0 − 位移
            double[] pixels = peaks.Select(p => p[0]).ToArray();
            double[] wavelengths = peaks.Select(p => 1e7 / (1e7 / laser - p[1])).ToArray();
            if (pixels.Distinct().Count() < peaks.Count)
            {
                txtResult.Text = zh ? "参考峰的像素不能重复" : "Reference peaks must have different pixels";
                return null;
            }
            CalibrationCoeff coeff = new CalibrationCoeff()
            {
                Coeff = FittingFunct.PolyFit(pixels, wavelengths, Math.Min(peaks.Count - 1, MaxOrder)),
                LaserWavelength = laser
            };
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < coeff.Coeff.Length; i++)
            {
                sb.AppendLine("a" + i + " = " + coeff.Coeff[i].ToString("G10"));
            }
            sb.AppendLine(zh ? "残差(cm-1)：" : "Residual (cm-1):");
            foreach (double[] p in peaks)
            {
                sb.AppendLine(p[0] + ": " + (coeff.RamanShift(p[0]) - p[1]).ToString("f3"));
            }
            txtResult.Text = sb.ToString();
            return coeff;
        }

        /// <summary>
        /// 设备得到新系数和每个像素（从 0 起）的拉曼位移；参考峰和系数存入系统设置，下次打开设备时使用
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool zh = PubCls.SysLanguage == LanguageType.zh;
            try
            {
                Device device = _deviceColService.GetDevice();
                if (device == null)
                {
                    txtResult.Text = PubCls.GetLanguageResource("Msg_DeviceTurnedOff");
                    return;
                }
                CalibrationCoeff coeff = Fit();
                if (coeff == null)
                {
                    return;
                }
                device.CalibrationCoeff = coeff;
                device.RamanShift = Enumerable.Range(0, device.CcdDataPackSize).Select(p => coeff.RamanShift(p)).ToArray();

                List<double[]> peaks = ReadPeaks();
                Setting setting = _settingService.Value;
                setting.CalibrationData = new CalibrationData()
                {
                    Ncal = peaks.Count,
                    Pixel = peaks.Select(p => p[0]).ToArray(),
                    WaveNum = peaks.Select(p => p[1]).ToArray()
                };
                setting.CalibrationCoeff = coeff;
                _settingService.Value = setting;
                txtResult.AppendText(zh ? "已保存" : "Saved");
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "波数校准保存异常！");
                txtResult.Text = ex.Message;
            }
        }
    }
}
