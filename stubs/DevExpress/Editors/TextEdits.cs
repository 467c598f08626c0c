// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor over a TextBox; its mask limits what may be typed.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox box;
        private string lastAccepted = string.Empty;

        public TextEdit() : this(new RepositoryItemTextEdit())
        {
        }

        internal TextEdit(RepositoryItemTextEdit item) : base(item)
        {
            box = new TextBox();
            box.Multiline = this is MemoEdit;
            if (box.Multiline)
                box.ScrollBars = ScrollBars.Vertical;
            box.TextChanged += delegate
            {
                if (!Showing)
                    SetValueFromControl(box.Text);
            };
            box.KeyPress += Box_KeyPress;
            box.Validating += Box_Validating;
            AddInner(box);
            OnPropertiesChanged();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        public override string Text
        {
            get { return box.Text; }
            set { EditValue = value; }
        }

        internal TextBox Box
        {
            get { return box; }
        }

        protected override void ShowEditValue()
        {
            box.Text = EditValue == null ? string.Empty : Properties.GetDisplayText(EditValue);
            lastAccepted = box.Text;
        }

        protected override void OnPropertiesChanged()
        {
            box.ReadOnly = Properties.ReadOnly;
            AppearanceObject app = Properties.Appearance;
            if (app.Options.UseTextOptions)
            {
                HorzAlignment h = app.TextOptions.HAlignment;
                box.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center
                    : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            if (app.Options.UseBackColor)
                box.BackColor = app.BackColor;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;
            string text = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
            if (!Properties.Mask.AllowsPartial(text))
                e.Handled = true;
        }

        private void Box_Validating(object sender, CancelEventArgs e)
        {
            if (Properties.Mask.Accepts(box.Text))
                lastAccepted = box.Text;
            else
                box.Text = lastAccepted;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit())
        {
        }

        internal MemoEdit(RepositoryItemMemoEdit item) : base(item)
        {
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }

    /// <summary>A text editor with buttons on its right that raise ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel buttonPanel = new Panel();

        public ButtonEdit() : this(new RepositoryItemButtonEdit())
        {
        }

        internal ButtonEdit(RepositoryItemButtonEdit item) : base(item)
        {
            buttonPanel.Dock = DockStyle.Right;
            Controls.Add(buttonPanel);
            Box.BringToFront();
            CreateButtons();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // A TextEditStyle other than Standard only makes the box read-only in this stub; in
            // DevExpress, DisableTextEditor keeps the text shown but not editable, while
            // HideTextEditor hides the text area and shows only the buttons.
            Box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            CreateButtons();
        }

        private void CreateButtons()
        {
            if (buttonPanel == null)
                return;
            buttonPanel.Controls.Clear();
            int width = 0;
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible)
                    continue;
                Button b = new Button();
                b.Text = eb.Image == null ? eb.DisplayText : string.Empty;
                b.Image = eb.Image;
                b.Enabled = eb.Enabled;
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.BorderColor = SystemColors.ControlDark;
                b.Width = eb.Width > 0 ? eb.Width : Math.Max(20, TextRenderer.MeasureText(b.Text, Font).Width + 8);
                b.Dock = DockStyle.Left;
                b.Click += delegate { PressButton(eb); };
                buttonPanel.Controls.Add(b);
                b.BringToFront();
                width += b.Width;
            }
            buttonPanel.Width = width;
        }

        private void PressButton(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, button);
        }
    }

    /// <summary>A number editor over a NumericUpDown; both limits zero means none.</summary>
    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown spin = new NumericUpDown();

        /// <summary>
        /// SpinEdit has no public constructor in this stub, unlike DevExpress, where new SpinEdit()
        /// builds one with its own repository item.
        /// </summary>
        internal SpinEdit(RepositoryItemSpinEdit item) : base(item)
        {
            spin.ValueChanged += delegate
            {
                if (!Showing)
                    SetValueFromControl(Normalize(spin.Value));
            };
            // Leaving the editor posts the typed text, as closing the real editor does; Mono's
            // NumericUpDown takes it only on every second focus change.
            spin.Validating += delegate
            {
                decimal typed;
                if (decimal.TryParse(spin.Text, out typed))
                    spin.Value = Math.Min(spin.Maximum, Math.Max(spin.Minimum, typed));
            };
            AddInner(spin);
            OnPropertiesChanged();
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        public override string Text
        {
            get { return spin.Text; }
            set { EditValue = value; }
        }

        protected override void OnPropertiesChanged()
        {
            bool unlimited = Properties.MinValue == 0 && Properties.MaxValue == 0;
            spin.Minimum = unlimited ? decimal.MinValue : Properties.MinValue;
            spin.Maximum = unlimited ? decimal.MaxValue : Properties.MaxValue;
            spin.ReadOnly = Properties.ReadOnly;
            // The step is fixed at 1 in this stub; in DevExpress it follows
            // RepositoryItemSpinEdit.Increment, which only defaults to 1.
            spin.Increment = 1;
            ShowValue();
        }

        protected override void ShowEditValue()
        {
            decimal value;
            if (EditValue == null || !decimal.TryParse(Convert.ToString(EditValue, CultureInfo.CurrentCulture), out value))
                value = 0;
            int decimals = Math.Max(Properties.Mask.Decimals, Scale(value));
            spin.DecimalPlaces = Math.Min(decimals, 10);
            spin.Value = Math.Min(spin.Maximum, Math.Max(spin.Minimum, value));
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            spin.Focus();
        }

        /// <summary>The value without trailing zeros, so 150.00 reads back as 150.</summary>
        private static decimal Normalize(decimal value)
        {
            return value / 1.0000000000000000000000000000m;
        }

        private static int Scale(decimal value)
        {
            return (decimal.GetBits(Normalize(value))[3] >> 16) & 0xFF;
        }
    }
}
