using System.Drawing;
using System.Windows.Forms;

namespace WelraNor
{
    /// <summary>
    /// 波数校准前的密码输入，放在 XtraDialog 中显示；调用方比较 tePassword.Text
    /// </summary>
    public class PasswordUserControl : UserControl
    {
        public TextBox tePassword;
        private Label lblPassword;

        public PasswordUserControl()
        {
            lblPassword = new Label();
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(12, 18);
            lblPassword.Text = PubCls.SysLanguage == LanguageType.zh ? "密码：" : "Password:";

            tePassword = new TextBox();
            tePassword.Location = new Point(90, 15);
            tePassword.Size = new Size(200, 22);
            tePassword.UseSystemPasswordChar = true;

            Controls.Add(lblPassword);
            Controls.Add(tePassword);
            Size = new Size(310, 52);
        }
    }
}
