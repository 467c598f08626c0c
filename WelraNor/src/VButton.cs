using System.Windows.Forms;

namespace Test
{
    /// <summary>
    /// Form1 的命令按钮：ButtonText 即按钮上显示的文字。
    /// </summary>
    public class VButton : Button
    {
        public string ButtonText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
