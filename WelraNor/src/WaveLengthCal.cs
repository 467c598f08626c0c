using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Algorithm;

namespace WelraNor
{
    /// <summary>
    /// 波长校正：由标定点（像素，拉曼位移 cm-1）拟合像素到波长(nm)的多项式。
    /// coneff[0] 为常数项，共 nPeakNumber 个系数，Form1.Pixel_To_WaveWavelength 按此求值。
    /// </summary>
    public class WaveLengthCal : Form
    {
        private const int MAX_PEAK_NUM = 32;
        /// <summary>
        /// 激发波长(nm)，与 Form1.waveLength2waveNumber 相同
        /// </summary>
        private const double LASER = 785;

        public static int nPeakNumber = 0;
        public static double[] pixel = new double[MAX_PEAK_NUM];
        public static double[] wavenum = new double[MAX_PEAK_NUM];
        public static double[] coneff = new double[MAX_PEAK_NUM];

        private DataGridView dgv_points = new DataGridView();
        private Button bt_fit = new Button();
        private Button bt_save = new Button();
        private TextBox tb_result = new TextBox();

        public WaveLengthCal()
        {
            bool en = Form1.lan == 0;
            Text = en ? "Wavelength Calibration" : "波长校正";
            ClientSize = new Size(560, 420);
            StartPosition = FormStartPosition.CenterScreen;
            dgv_points.SetBounds(10, 10, 330, 400);
            dgv_points.Columns.Add("pixel", en ? "Pixel" : "像素");
            dgv_points.Columns.Add("wavenum", en ? "Raman Shift(cm-1)" : "拉曼位移(cm-1)");
            dgv_points.Columns[1].Width = 160;
            bt_fit.SetBounds(350, 10, 95, 30);
            bt_fit.Text = en ? "Fit" : "拟合";
            bt_fit.Click += (s, e) => Fit();
            bt_save.SetBounds(455, 10, 95, 30);
            bt_save.Text = en ? "Save" : "保存";
            bt_save.Click += bt_save_Click;
            tb_result.SetBounds(350, 50, 200, 360);
            tb_result.Multiline = true;
            tb_result.ReadOnly = true;
            tb_result.ScrollBars = ScrollBars.Both;
            Controls.AddRange(new Control[] { dgv_points, bt_fit, bt_save, tb_result });
            Load += WaveLengthCal_Load;
        }

        /// <summary>
        /// 打开设备时 Form1 先 Show 再 Hide 本窗口，借此按当前标定点算好系数。
        /// </summary>
        private void WaveLengthCal_Load(object sender, EventArgs e)
        {
            dgv_points.Rows.Clear();
            for (int i = 0; i < nPeakNumber; i++)
            {
                dgv_points.Rows.Add(pixel[i], wavenum[i]);
            }
            if (nPeakNumber >= 2)
            {
                Gauss();
                Show_Result();
            }
        }

        /// <summary>
        /// 由 nPeakNumber 个标定点拟合多项式（次数 nPeakNumber - 1，FittingFunct.PolyFit），
        /// 拉曼位移先换成波长。
        /// </summary>
        public void Gauss()
        {
            double[] x = pixel.Take(nPeakNumber).ToArray();
            double[] y = wavenum.Take(nPeakNumber).Select(w => 1e7 / (1e7 / LASER - w)).ToArray();
            Array.Copy(FittingFunct.PolyFit(x, y, nPeakNumber - 1), coneff, nPeakNumber);
        }

        /// <summary>
        /// 表格中的标定点写入静态数组并拟合；少于两点、像素重复或格式不对时返回 false。
        /// </summary>
        private bool Fit()
        {
            bool en = Form1.lan == 0;
            int n = 0;
            double[] px = new double[MAX_PEAK_NUM];
            double[] wn = new double[MAX_PEAK_NUM];
            foreach (DataGridViewRow row in dgv_points.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                if (n == MAX_PEAK_NUM || !double.TryParse(Convert.ToString(row.Cells[0].Value), out px[n])
                    || !double.TryParse(Convert.ToString(row.Cells[1].Value), out wn[n]) || px[n] < 0 || wn[n] < 0)
                {
                    MessageBox.Show(en ? "Calibration point format invalid" : "标定点格式不正确", en ? "Message" : "提示信息");
                    return false;
                }
                n++;
            }
            if (n < 2)
            {
                MessageBox.Show(en ? "At least two calibration points are needed" : "至少需要两个标定点", en ? "Message" : "提示信息");
                return false;
            }
            if (px.Take(n).Distinct().Count() < n)
            {
                MessageBox.Show(en ? "Calibration pixels must differ" : "标定点的像素不能重复", en ? "Message" : "提示信息");
                return false;
            }
            nPeakNumber = n;
            Array.Copy(px, pixel, n);
            Array.Copy(wn, wavenum, n);
            Gauss();
            Show_Result();
            return true;
        }

        /// <summary>
        /// 列出系数和每个标定点拟合后的拉曼位移。
        /// </summary>
        private void Show_Result()
        {
            StringBuilder sb = new StringBuilder();
            for (int j = 0; j < nPeakNumber; j++)
            {
                sb.AppendLine("c" + j + " = " + coneff[j].ToString("G10"));
            }
            sb.AppendLine();
            for (int i = 0; i < nPeakNumber; i++)
            {
                double lambda = 0;
                for (int j = nPeakNumber - 1; j >= 0; j--)
                {
                    lambda = lambda * pixel[i] + coneff[j];
                }
                sb.AppendLine(pixel[i] + " → " + (1e7 / LASER - 1e7 / lambda).ToString("f2") + " cm-1");
            }
            tb_result.Text = sb.ToString();
        }

        /// <summary>
        /// 拟合后把标定点交给 prase_default_file，退出程序时写入默认参数文件。
        /// </summary>
        private void bt_save_Click(object sender, EventArgs e)
        {
            if (!Fit())
            {
                return;
            }
            prase_default_file.Ncal = nPeakNumber;
            prase_default_file.pixel.Clear();
            prase_default_file.Wavenum.Clear();
            for (int i = 0; i < nPeakNumber; i++)
            {
                prase_default_file.pixel.Add(pixel[i]);
                prase_default_file.Wavenum.Add(wavenum[i]);
            }
            MessageBox.Show(Form1.lan == 0 ? "Calibration saved" : "校正结果已保存", Form1.lan == 0 ? "Message" : "提示信息");
        }
    }
}
