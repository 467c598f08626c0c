// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A dialog showing a control, such as a password box, above OK/Cancel buttons.</summary>
    public static class XtraDialog
    {
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons)
        {
            return XtraMessageBox.ShowDialog(content, caption, buttons, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>A message box whose button texts come from Localizer.Active.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            TableLayoutPanel content = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 1 };
            Icon sysIcon = IconOf(icon);
            if (sysIcon != null)
                content.Controls.Add(new PictureBox { Image = sysIcon.ToBitmap(), Size = new Size(32, 32), Margin = new Padding(0, 0, 12, 0) }, 0, 0);
            content.Controls.Add(new Label { Text = text ?? string.Empty, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(0, 6, 0, 12) }, 1, 0);
            return ShowDialog(content, caption, buttons, defaultButton);
        }

        /// <summary>A modal dialog of the content above a row of buttons captioned by Localizer.Active.</summary>
        internal static DialogResult ShowDialog(Control content, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            // The dialog is a plain WinForms form with ordinary buttons laid out in tables, unlike
            // the DevExpress message box, which is drawn in the application's current skin.
            using (Form form = new Form())
            {
                form.Text = caption ?? string.Empty;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = Form.ActiveForm != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, RowCount = 2, Location = new Point(12, 12) };
                table.Controls.Add(content, 0, 0);
                FlowLayoutPanel buttonRow = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
                List<Button> created = new List<Button>();
                foreach (DialogResult r in ResultsOf(buttons))
                    created.Add(new Button { Text = TextOf(r), DialogResult = r, AutoSize = true, MinimumSize = new Size(75, 0) });
                // Added from the right, so the last button comes first.
                for (int i = created.Count - 1; i >= 0; i--)
                    buttonRow.Controls.Add(created[i]);
                table.Controls.Add(buttonRow, 0, 1);
                form.Controls.Add(table);
                Size size = table.PreferredSize;
                form.ClientSize = new Size(Math.Max(size.Width, 200) + 24, size.Height + 24);

                int def = defaultButton == MessageBoxDefaultButton.Button2 ? 1 : defaultButton == MessageBoxDefaultButton.Button3 ? 2 : 0;
                Button accept = created[Math.Min(def, created.Count - 1)];
                form.AcceptButton = accept;
                form.ActiveControl = accept;
                Button cancel = created.Find(b => b.DialogResult == DialogResult.Cancel || b.DialogResult == DialogResult.No);
                if (cancel != null || created.Count == 1)
                    form.CancelButton = cancel ?? created[0];
                DialogResult result = form.ShowDialog(Form.ActiveForm);
                // Closed by its frame: the answer of the cancelling button, else of the last one.
                if (result == DialogResult.Cancel && !created.Exists(b => b.DialogResult == DialogResult.Cancel))
                    result = (cancel ?? created[created.Count - 1]).DialogResult;
                return result;
            }
        }

        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string TextOf(DialogResult r)
        {
            switch (r)
            {
                case DialogResult.Cancel: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxCancelButtonText);
                case DialogResult.Yes: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxYesButtonText);
                case DialogResult.No: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxNoButtonText);
                case DialogResult.Abort: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxAbortButtonText);
                case DialogResult.Retry: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxRetryButtonText);
                case DialogResult.Ignore: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxIgnoreButtonText);
                default: return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxOkButtonText);
            }
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}
