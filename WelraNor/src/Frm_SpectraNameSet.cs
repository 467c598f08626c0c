using System;
using System.Drawing;
using System.Windows.Forms;
using Domain.Model;
using Domain.Setting;
using WelraNor.Common.Bootstrap;

namespace WelraNor
{
    /// <summary>
    /// 光谱命名规则：前缀 + 分隔符1 + 日期 + 分隔符2 + 流水号，保存到 Setting.SysSpectraNameRule
    /// </summary>
    public class Frm_SpectraNameSet : DevExpress.XtraEditors.XtraForm
    {
        private SettingService _settingService;
        private TextBox txtPrefix = new TextBox();
        private TextBox txtSplit1 = new TextBox();
        private ComboBox cboDtFormat = new ComboBox();
        private TextBox txtSplit2 = new TextBox();
        private NumericUpDown numSerialLength = new NumericUpDown();
        private Label lblExample = new Label();
        private Button btnSave = new Button();
        private Button btnCancel = new Button();

        public Frm_SpectraNameSet()
        {
            _settingService = Injector.Container.GetInstance<SettingService>();
            bool zh = PubCls.SysLanguage == LanguageType.zh;
            Text = zh ? "光谱命名规则" : "Spectrum Naming Rule";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 260);

            cboDtFormat.Items.AddRange(new object[] { "", "yyyyMMdd", "yyyyMMddHHmmss", "yyyy-MM-dd", "yyMMdd" });
            numSerialLength.Minimum = 1;
            numSerialLength.Maximum = 10;
            string[] titles = zh ? new[] { "前缀：", "分隔符1：", "日期格式：", "分隔符2：", "流水号位数：", "示例：" }
                                 : new[] { "Prefix:", "Separator 1:", "Date format:", "Separator 2:", "Serial digits:", "Example:" };
            Control[] editors = { txtPrefix, txtSplit1, cboDtFormat, txtSplit2, numSerialLength, lblExample };
            for (int i = 0; i < editors.Length; i++)
            {
                Controls.Add(new Label() { Text = titles[i], Location = new Point(16, 19 + i * 32), AutoSize = true });
                editors[i].Location = new Point(120, 16 + i * 32);
                editors[i].Size = new Size(220, 22);
                editors[i].TextChanged += (s, e) => ShowExample();
                Controls.Add(editors[i]);
            }
            numSerialLength.ValueChanged += (s, e) => ShowExample();

            btnSave.Text = zh ? "保存" : "Save";
            btnSave.Location = new Point(164, 220);
            btnSave.Click += btnSave_Click;
            btnCancel.Text = zh ? "取消" : "Cancel";
            btnCancel.Location = new Point(264, 220);
            btnCancel.Click += (s, e) => Close();
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            AcceptButton = btnSave;
            CancelButton = btnCancel;

            SpectraNameRule rule = _settingService.Value.SysSpectraNameRule ?? new SpectraNameRule();
            txtPrefix.Text = rule.prefix;
            txtSplit1.Text = rule.Split1;
            cboDtFormat.Text = rule.prefixDtFormat;
            txtSplit2.Text = rule.Split2;
            numSerialLength.Value = Math.Max(1, Math.Min(10, rule.serialnumberLength));
            ShowExample();
        }

        /// <summary>
        /// 按当前输入生成第 1 个光谱的名称；日期格式无效时显示提示并返回 false
        /// </summary>
        private bool ShowExample()
        {
            try
            {
                string date = string.IsNullOrEmpty(cboDtFormat.Text) ? string.Empty : DateTime.Now.ToString(cboDtFormat.Text);
                lblExample.Text = txtPrefix.Text + txtSplit1.Text + date + txtSplit2.Text + "1".PadLeft((int)numSerialLength.Value, '0');
                return true;
            }
            catch (FormatException)
            {
                lblExample.Text = PubCls.SysLanguage == LanguageType.zh ? "日期格式无效" : "Invalid date format";
                return false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ShowExample())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(lblExample.Text);
                return;
            }
            Setting setting = _settingService.Value;
            setting.SysSpectraNameRule = new SpectraNameRule()
            {
                prefix = txtPrefix.Text.Trim(),
                Split1 = txtSplit1.Text,
                prefixDtFormat = cboDtFormat.Text.Trim(),
                Split2 = txtSplit2.Text,
                serialnumberLength = (int)numSerialLength.Value
            };
            _settingService.Value = setting;
            Close();
        }
    }
}
