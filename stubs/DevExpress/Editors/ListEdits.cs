// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A drop-down list of Properties.Items over a ComboBox; typing is allowed unless the text editor is disabled.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        private readonly ComboBox combo = new ComboBox();

        public ComboBoxEdit() : this(new RepositoryItemComboBox())
        {
        }

        internal ComboBoxEdit(RepositoryItemComboBox item) : base(item)
        {
            combo.SelectedIndexChanged += delegate
            {
                if (!Showing && combo.SelectedIndex >= 0)
                    SetValueFromControl(Properties.Items[combo.SelectedIndex]);
            };
            combo.TextChanged += delegate
            {
                if (!Showing && combo.SelectedIndex < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown)
                    SetValueFromControl(combo.Text);
            };
            AddInner(combo);
            OnPropertiesChanged();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : EditValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return combo.Text; }
            set { EditValue = value; }
        }

        protected override void OnPropertiesChanged()
        {
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            combo.Enabled = !Properties.ReadOnly;
            combo.Items.Clear();
            foreach (object o in Properties.Items)
                combo.Items.Add(o);
            ShowValue();
        }

        protected override void ShowEditValue()
        {
            int index = Properties.Items.IndexOf(EditValue);
            combo.SelectedIndex = index;
            if (index < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown)
                combo.Text = Convert.ToString(EditValue);
        }
    }

    /// <summary>A text showing the checked items, with a drop-down list of check boxes.</summary>
    public class CheckedComboBoxEdit : BaseEdit
    {
        private readonly TextBox box = new TextBox();
        private readonly Button dropButton = new Button();

        public CheckedComboBoxEdit() : this(new RepositoryItemCheckedComboBoxEdit())
        {
        }

        internal CheckedComboBoxEdit(RepositoryItemCheckedComboBoxEdit item) : base(item)
        {
            box.ReadOnly = true;
            box.BackColor = SystemColors.Window;
            box.Click += delegate { ShowDropDown(); };
            dropButton.Text = "▼";
            dropButton.Width = 20;
            dropButton.Dock = DockStyle.Right;
            dropButton.FlatStyle = FlatStyle.Flat;
            dropButton.FlatAppearance.BorderSize = 0;
            dropButton.Click += delegate { ShowDropDown(); };
            Controls.Add(dropButton);
            AddInner(box);
            box.BringToFront();
        }

        public new RepositoryItemCheckedComboBoxEdit Properties
        {
            get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; }
        }

        /// <summary>
        /// Setting EditValue does not check the matching items in this stub, because ShowEditValue
        /// is not overridden. The value only follows the items through ShowChecked. In DevExpress,
        /// assigning EditValue checks the items whose values it lists.
        /// </summary>
        protected override void OnPropertiesChanged()
        {
            ShowChecked();
        }

        private void ShowChecked()
        {
            List<CheckedListBoxItem> checkedItems = Properties.Items.Where(i => i.CheckState == CheckState.Checked).ToList();
            box.Text = string.Join(", ", checkedItems.Select(i => i.ToString()));
            SetValueFromControl(string.Join(", ", checkedItems.Select(i => Convert.ToString(i.Value))));
        }

        private void ShowDropDown()
        {
            if (Properties.ReadOnly)
                return;
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            list.BorderStyle = BorderStyle.None;
            foreach (CheckedListBoxItem item in Properties.Items)
                list.Items.Add(item, item.CheckState);
            list.ItemCheck += (s, e) =>
            {
                CheckedListBoxItem item = (CheckedListBoxItem)list.Items[e.Index];
                if (!item.Enabled)
                {
                    e.NewValue = e.CurrentValue;
                    return;
                }
                // In this stub, AllowMultiSelect, which is false unless set, lets only one item be
                // checked at a time: checking one clears all the others. In DevExpress it governs
                // selecting several list rows at once, and any number of items can be checked
                // either way.
                if (!Properties.AllowMultiSelect && e.NewValue == CheckState.Checked)
                {
                    foreach (CheckedListBoxItem other in Properties.Items)
                        other.CheckState = CheckState.Unchecked;
                }
                item.CheckState = e.NewValue;
                BeginInvoke(new MethodInvoker(ShowChecked));
            };
            list.Font = Font;
            list.Width = Width;
            list.Height = Math.Min(200, Math.Max(1, list.Items.Count) * list.ItemHeight + 4);
            ToolStripDropDown drop = new ToolStripDropDown();
            drop.Padding = Padding.Empty;
            drop.Items.Add(new ToolStripControlHost(list) { Font = Font, Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size });
            drop.Closed += delegate { drop.Dispose(); };
            drop.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A list of rows of a data source; shows DisplayMember, edits ValueMember.</summary>
    public class LookUpEdit : BaseEdit
    {
        private readonly ComboBox combo = new ComboBox();

        /// <summary>
        /// Unlike DevExpress, which gives LookUpEdit a public parameterless constructor, this stub
        /// can be created only through RepositoryItemLookUpEdit.CreateEditor. ColorEdit, FontEdit
        /// and ProgressBarControl below are limited the same way.
        /// </summary>
        internal LookUpEdit(RepositoryItemLookUpEdit item) : base(item)
        {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.SelectedIndexChanged += delegate
            {
                if (!Showing && combo.SelectedIndex >= 0)
                    SetValueFromControl(combo.SelectedValue);
            };
            AddInner(combo);
            OnPropertiesChanged();
        }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        protected override void OnPropertiesChanged()
        {
            combo.Enabled = !Properties.ReadOnly;
            if (Properties.DataSource == null)
                return;
            combo.DisplayMember = Properties.DisplayMember;
            combo.ValueMember = Properties.ValueMember;
            combo.DataSource = Properties.DataSource;
            ShowValue();
        }

        protected override void ShowEditValue()
        {
            if (combo.DataSource != null && EditValue != null)
                combo.SelectedValue = EditValue;
        }
    }

    /// <summary>Radio buttons for Properties.Items, in Properties.Columns columns (one row when zero).</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel();
        private readonly List<RadioButton> buttons = new List<RadioButton>();

        public RadioGroup() : this(new RepositoryItemRadioGroup())
        {
        }

        internal RadioGroup(RepositoryItemRadioGroup item) : base(item)
        {
            AddInner(table);
            OnPropertiesChanged();
        }

        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return IndexOf(EditValue); }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            table.SuspendLayout();
            table.Controls.Clear();
            table.ColumnStyles.Clear();
            table.RowStyles.Clear();
            buttons.Clear();
            int count = Properties.Items.Count;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, count);
            int rows = Math.Max(1, (count + cols - 1) / cols);
            table.ColumnCount = cols;
            table.RowCount = rows;
            // Flow lays the items out at their own widths; otherwise the columns share the width.
            bool flow = Properties.ItemsLayout == RadioGroupItemsLayout.Flow;
            for (int c = 0; c < cols; c++)
                table.ColumnStyles.Add(flow ? new ColumnStyle(SizeType.AutoSize) : new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int r = 0; r < rows; r++)
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            for (int i = 0; i < count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                RadioButton rb = new RadioButton();
                rb.Text = item.Description;
                rb.AutoCheck = false;
                rb.AutoSize = flow;
                rb.Dock = flow ? DockStyle.None : DockStyle.Fill;
                rb.Anchor = AnchorStyles.Left;
                rb.Margin = new Padding(2, 0, 2, 0);
                rb.Enabled = !Properties.ReadOnly;
                // Mono clears a button clicked while already checked, so the buttons are shown again.
                rb.Click += delegate { EditValue = item.Value; ShowValue(); };
                buttons.Add(rb);
                table.Controls.Add(rb, i % cols, i / cols);
            }
            table.ResumeLayout();
            ShowValue();
        }

        protected override void ShowEditValue()
        {
            int index = IndexOf(EditValue);
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Checked = i == index;
        }

        private int IndexOf(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                object v = Properties.Items[i].Value;
                if (Equals(v, value) || (value != null && Convert.ToString(v) == Convert.ToString(value)))
                    return i;
            }
            return -1;
        }
    }

    /// <summary>A colour swatch; clicking it opens the colour dialog. EditValue is a Color.</summary>
    public class ColorEdit : BaseEdit
    {
        private readonly Button swatch = new Button();

        internal ColorEdit(RepositoryItemColorEdit item) : base(item)
        {
            swatch.FlatStyle = FlatStyle.Flat;
            swatch.Click += delegate
            {
                if (Properties.ReadOnly)
                    return;
                // This stub opens the Windows colour dialog. DevExpress's ColorEdit instead drops
                // down its own colour palette under the editor.
                using (ColorDialog dlg = new ColorDialog())
                {
                    dlg.Color = EditValue is Color ? (Color)EditValue : Color.Black;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        EditValue = dlg.Color;
                }
            };
            AddInner(swatch);
        }

        protected override void ShowEditValue()
        {
            Color c = EditValue is Color ? (Color)EditValue : Color.Empty;
            swatch.BackColor = c.IsEmpty ? SystemColors.Control : c;
            swatch.Text = c.IsEmpty ? string.Empty : (c.IsNamedColor ? c.Name : string.Format("{0},{1},{2}", c.R, c.G, c.B));
            swatch.ForeColor = c.GetBrightness() < 0.5f ? Color.White : Color.Black;
        }
    }

    /// <summary>A drop-down of the installed font names. EditValue is the name.</summary>
    public class FontEdit : BaseEdit
    {
        private readonly ComboBox combo = new ComboBox();

        internal FontEdit(RepositoryItemFontEdit item) : base(item)
        {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (FontFamily f in FontFamily.Families)
                combo.Items.Add(f.Name);
            combo.SelectedIndexChanged += delegate
            {
                if (!Showing && combo.SelectedIndex >= 0)
                    SetValueFromControl(combo.SelectedItem);
            };
            AddInner(combo);
        }

        protected override void ShowEditValue()
        {
            combo.SelectedIndex = combo.Items.IndexOf(Convert.ToString(EditValue));
        }
    }

    /// <summary>A progress bar; EditValue is the position from 0 to 100.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        internal ProgressBarControl(RepositoryItemProgressBar item) : base(item)
        {
            AddInner(bar);
        }

        protected override void ShowEditValue()
        {
            int pos;
            int.TryParse(Convert.ToString(EditValue), out pos);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, pos));
        }
    }
}
