using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelraNor.Common.Logger;

namespace WelraNor
{
    /// <summary>
    /// 主界面：旧版单窗口程序的启动窗口，打开光谱扫描窗口 Form1；Form1 的“返回”隐藏自己并回到这里。
    /// </summary>
    public class 主界面 : Form
    {
        /// <summary>
        /// Form1 已经建立（返回时只是隐藏），再次进入时显示原窗口
        /// </summary>
        public static bool mainscanflag = false;
        /// <summary>
        /// Form1 里是否已设置过设备参数（Form1.setflag），由“返回”带回
        /// </summary>
        public static bool 参数设置flag = false;

        private Button bt_scan = new Button();
        private Button bt_exit = new Button();

        public 主界面()
        {
            // 程序启动时按保存的语言显示；从 Form1 返回时沿用它当前的语言
            if (!mainscanflag && new prase_default_file().Prase_Default_File() == 0)
            {
                Form1.lan = prase_default_file.Lan;
            }
            bool en = Form1.lan == 0;
            Text = en ? "Raman Spectrometer" : "拉曼光谱仪";
            ClientSize = new Size(320, 150);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            bt_scan.SetBounds(60, 25, 200, 40);
            bt_scan.Text = en ? "Spectral Scan" : "光谱扫描";
            bt_scan.Click += bt_scan_Click;
            bt_exit.SetBounds(60, 80, 200, 40);
            bt_exit.Text = en ? "Exit" : "退出";
            bt_exit.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { bt_scan, bt_exit });
        }

        private void bt_scan_Click(object sender, EventArgs e)
        {
            Form1 frm = null;
            if (mainscanflag)
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is Form1)
                    {
                        frm = (Form1)f;
                    }
                }
            }
            if (frm == null)
            {
                frm = new Form1(new Logger<Form1>());
            }
            mainscanflag = true;
            Hide();
            frm.Show();
        }

        /// <summary>
        /// 光谱扫描窗口开过时由它来结束程序：它询问、保存参数后退出；用户取消时主界面留着。
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            Form1 frm = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            if (frm != null && e.CloseReason == CloseReason.UserClosing)
            {
                frm.Close();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 返回时会建新的主界面，先前的仍隐藏着，所以关闭时结束整个程序。
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit();
            }
        }
    }
}
