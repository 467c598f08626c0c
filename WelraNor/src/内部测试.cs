using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace WelraNor
{
    /// <summary>
    /// 内部测试：光谱稳定性。每隔 Form1.testintervaltime 秒采集一次，记录像素 Form1.testpixel
    /// （0 为第一帧的最强点）的强度，共 Form1.testtotaltime 秒，画出强度随时间的变化并给出平均值、标准差和 RSD。
    /// </summary>
    public class 内部测试 : Form
    {
        private DataPacketed data_packet_ops = new DataPacketed();
        private NumericUpDown num_pixel = new NumericUpDown();
        private NumericUpDown num_interval = new NumericUpDown();
        private NumericUpDown num_total = new NumericUpDown();
        private Button bt_start = new Button();
        private Button bt_stop = new Button();
        private System.Windows.Forms.Label lab_result = new System.Windows.Forms.Label();
        private ZedGraphControl zed_test = new ZedGraphControl();
        private Timer timer_test = new Timer();
        private PointPairList points = new PointPairList();
        private DateTime start_time;
        private int pixel_index;

        public 内部测试()
        {
            bool en = Form1.lan == 0;
            Text = en ? "Spectral Stability Test" : "光谱稳定性测试";
            ClientSize = new Size(760, 480);
            StartPosition = FormStartPosition.CenterScreen;
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 100;
            Add_Input(top, 0, en ? "Pixel (0: peak)" : "像素（0为最强点）", num_pixel, Form1.CCD_DATA_PACK_SIZE - 1, Form1.testpixel);
            Add_Input(top, 1, en ? "Interval(s)" : "间隔(s)", num_interval, 3600, Form1.testintervaltime);
            Add_Input(top, 2, en ? "Total time(s)" : "总时长(s)", num_total, 86400, Form1.testtotaltime);
            num_interval.Minimum = 1;
            num_total.Minimum = 1;
            bt_start.SetBounds(10, 40, 120, 28);
            bt_start.Text = en ? "Start" : "开始";
            bt_start.Click += bt_start_Click;
            bt_stop.SetBounds(140, 40, 120, 28);
            bt_stop.Text = en ? "Stop" : "停止";
            bt_stop.Click += (s, e) => Finish();
            lab_result.SetBounds(10, 76, 740, 20);
            top.Controls.AddRange(new Control[] { bt_start, bt_stop, lab_result });
            zed_test.Dock = DockStyle.Fill;
            zed_test.GraphPane.Title.Text = "";
            zed_test.GraphPane.XAxis.Title.Text = en ? "Time(s)" : "时间(s)";
            zed_test.GraphPane.YAxis.Title.Text = en ? "Intensity" : "强度";
            zed_test.GraphPane.AddCurve("", points, Color.Blue, SymbolType.Circle);
            Controls.Add(zed_test);
            Controls.Add(top);
            timer_test.Tick += timer_test_Tick;
            FormClosing += (s, e) =>
            {
                Form1.windowscloseflag = true;
                timer_test.Stop();
            };
        }

        private void Add_Input(Panel top, int col, string text, NumericUpDown num, int max, int value)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.SetBounds(10 + col * 250, 12, 150, 20);
            label.Text = text;
            num.SetBounds(160 + col * 250, 10, 75, 22);
            num.Maximum = Math.Max(max, 1);
            num.Value = Math.Max(0, Math.Min(num.Maximum, value));
            top.Controls.Add(label);
            top.Controls.Add(num);
        }

        private void bt_start_Click(object sender, EventArgs e)
        {
            Form1.testpixel = (int)num_pixel.Value;
            Form1.testintervaltime = (int)num_interval.Value;
            Form1.testtotaltime = (int)num_total.Value;
            Form1.windowscloseflag = false;
            points.Clear();
            lab_result.Text = "";
            pixel_index = -1;
            start_time = DateTime.Now;
            bt_start.Enabled = false;
            timer_test.Interval = Form1.testintervaltime * 1000;
            timer_test_Tick(sender, e);
            timer_test.Start();
        }

        private void timer_test_Tick(object sender, EventArgs e)
        {
            double seconds = (DateTime.Now - start_time).TotalSeconds;
            if (Form1.windowscloseflag || seconds > Form1.testtotaltime)
            {
                Finish();
                return;
            }
            double[] data = new double[Form1.CCD_DATA_PACK_SIZE];
            if (!data_packet_ops.Read_Ccd_Data(ref data, true, 0))
            {
                Finish();
                MessageBox.Show(Form1.lan == 0 ? "Failed to communicate with the device" : "与设备通讯失败", Form1.lan == 0 ? "Message" : "提示信息");
                return;
            }
            if (pixel_index < 0)
            {
                pixel_index = Form1.testpixel > 0 ? Math.Min(Form1.testpixel, data.Length - 1) : SpectraIdentification.Find_Maxindex(data);
            }
            points.Add(Math.Round(seconds, 1), data[pixel_index]);
            zed_test.AxisChange();
            zed_test.Invalidate();
            Show_Statistics();
        }

        private void Finish()
        {
            timer_test.Stop();
            Form1.windowscloseflag = true;
            bt_start.Enabled = true;
        }

        /// <summary>
        /// 相对标准偏差 RSD = 标准差 / 平均值（样本标准差，除以 n - 1）。
        /// </summary>
        private void Show_Statistics()
        {
            int n = points.Count;
            double mean = 0;
            double sum = 0;
            for (int i = 0; i < n; i++)
            {
                mean += points[i].Y / n;
            }
            for (int i = 0; i < n; i++)
            {
                sum += (points[i].Y - mean) * (points[i].Y - mean);
            }
            double std = n > 1 ? Math.Sqrt(sum / (n - 1)) : 0;
            bool en = Form1.lan == 0;
            lab_result.Text = (en ? "Pixel " : "像素 ") + pixel_index + (en ? "   Count " : "   次数 ") + n
                + (en ? "   Mean " : "   平均值 ") + mean.ToString("f1") + (en ? "   Std " : "   标准差 ") + std.ToString("f2")
                + "   RSD " + (mean != 0 ? (std / mean * 100).ToString("f3") : "-") + "%";
        }
    }
}
