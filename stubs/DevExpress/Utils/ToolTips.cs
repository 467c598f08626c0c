// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A tooltip made of a title line and text lines.</summary>
    public class SuperToolTip
    {
        public SuperToolTip()
        {
            Items = new List<ToolTipItem>();
        }

        public List<ToolTipItem> Items { get; private set; }

        /// <summary>The lines joined for a plain tooltip.</summary>
        internal string ToText()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ToolTipItem item in Items)
            {
                if (sb.Length > 0)
                    sb.AppendLine();
                sb.Append(item.Text);
            }
            return sb.ToString();
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class KeyShortcut
    {
        /// <summary>A key that would press the button; the plain editors take no shortcut.</summary>
        public KeyShortcut(Keys key)
        {
        }
    }
}
