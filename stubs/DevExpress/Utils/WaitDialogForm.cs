// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A small borderless window with a title and a changing caption, shown at once.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label lblTitle = new Label();
        private readonly Label lblCaption = new Label();

        public WaitDialogForm(string caption, string title) : this(caption, title, new Size(260, 50))
        {
        }

        public WaitDialogForm(string caption, string title, Size size)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = string.Empty;
            ClientSize = size;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = size.Height / 2;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblTitle.Font = new Font(Font, FontStyle.Bold);
            lblTitle.Text = title;
            lblCaption.Dock = DockStyle.Fill;
            lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            lblCaption.Text = caption;
            Controls.Add(lblCaption);
            Controls.Add(lblTitle);
            Show();
            Refresh();
        }

        public void SetCaption(string caption)
        {
            lblCaption.Text = caption;
            Refresh();
        }
    }
}
