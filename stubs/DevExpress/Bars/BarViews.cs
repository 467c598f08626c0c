// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// The plain controls and menu entries that show bar item links. Each one follows its
    /// item's changes (caption, glyph, enabled, visibility, down state, value) until disposed.
    /// </summary>
    internal static class BarViews
    {
        internal const int RowHeight = 24;
        internal const int LargeHeight = 3 * RowHeight;
        internal static readonly Color DownColor = Color.FromArgb(204, 222, 245);
        private static ToolTip toolTip;

        /// <summary>Runs update now and on every change of the item, until the view is disposed.</summary>
        internal static void Bind(BarItem item, Component view, Action update)
        {
            EventHandler changed = delegate
            {
                Control control = view as Control ?? (view as ToolStripItem)?.Owner;
                if (control != null && control.InvokeRequired)
                    control.BeginInvoke(update);
                else
                    update();
            };
            item.Changed += changed;
            view.Disposed += delegate { item.Changed -= changed; };
            update();
        }

        internal static Image Scale(Image image, int size)
        {
            if (image == null || (image.Width == size && image.Height == size))
                return image;
            return new Bitmap(image, size, size);
        }

        internal static void SetToolTip(Control control, string text)
        {
            if (toolTip == null)
                toolTip = new ToolTip();
            toolTip.SetToolTip(control, text);
        }

        private static void ApplyAppearance(Control control, AppearanceObject appearance)
        {
            if (appearance.Options.UseForeColor)
                control.ForeColor = appearance.ForeColor;
            Font font = appearance.GetFont(Control.DefaultFont);
            if (font != Control.DefaultFont)
                control.Font = font;
        }

        /// <summary>Gives the view its new size and lets its group lay out again.</summary>
        private static void Resize(Control view, Size size)
        {
            if (view.Size == size)
                return;
            view.Size = size;
            if (view.Parent != null)
                view.Parent.PerformLayout();
        }

        internal static Button CreateButton(BarItem item, bool large)
        {
            Button button = new Button();
            button.FlatStyle = FlatStyle.Flat;
            button.UseVisualStyleBackColor = false;
            button.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            button.Click += delegate { item.PerformClick(); };
            Bind(item, button, delegate
            {
                bool down = item.IsDown;
                button.Text = item.Caption + (item is BarSubItem ? " \u25BE" : string.Empty);
                button.Image = Scale(large ? item.LargeGlyph ?? item.Glyph : item.Glyph ?? item.LargeGlyph, large ? 32 : 16);
                button.Enabled = item.Enabled;
                button.Visible = item.Shown;
                button.BackColor = down ? DownColor : SystemColors.Control;
                button.FlatAppearance.BorderSize = down ? 1 : 0;
                ApplyAppearance(button, item.ItemAppearance.Normal);
                SetToolTip(button, item.ToolTipText);
                Size text = TextRenderer.MeasureText(button.Text, button.Font);
                int image = button.Image == null ? 0 : button.Image.Width;
                Resize(button, large
                    ? new Size(Math.Max(56, Math.Max(text.Width, image) + 12), LargeHeight)
                    : new Size(text.Width + (image > 0 ? image + 6 : 0) + 14, RowHeight));
            });
            return button;
        }

        internal static Label CreateLabel(BarItem item)
        {
            Label label = new Label();
            label.TextAlign = ContentAlignment.MiddleLeft;
            Bind(item, label, delegate
            {
                label.Text = item.Caption;
                label.Enabled = item.Enabled;
                label.Visible = item.Shown;
                ApplyAppearance(label, item.ItemAppearance.Normal);
                SetToolTip(label, item.ToolTipText);
                Resize(label, new Size(TextRenderer.MeasureText(label.Text, label.Font).Width + 8, RowHeight));
            });
            return label;
        }

        /// <summary>The caption and, beside it, an editor made by the item's repository item.</summary>
        internal static Control CreateEditView(BarEditItem item)
        {
            Panel panel = new Panel();
            Label label = new Label { AutoSize = true };
            BaseEdit editor = item.CreateEditor();
            panel.Controls.Add(label);
            if (editor != null)
                panel.Controls.Add(editor);
            Action update = delegate
            {
                label.Text = item.Caption;
                panel.Enabled = item.Enabled;
                panel.Visible = item.Shown;
                SetToolTip(label, item.ToolTipText);
                int labelWidth = string.IsNullOrEmpty(label.Text) ? 0 : TextRenderer.MeasureText(label.Text, label.Font).Width + 4;
                int height = Math.Max(RowHeight, editor == null ? 0 : editor.Height + 2);
                label.Location = new Point(0, (height - label.PreferredHeight) / 2);
                int width = labelWidth;
                if (editor != null)
                {
                    if (!Equals(editor.EditValue, item.EditValue))
                        editor.EditValue = item.EditValue;
                    editor.Location = new Point(labelWidth, (height - editor.Height) / 2);
                    width += editor.Width;
                }
                Resize(panel, new Size(width + 2, height));
            };
            Bind(item, panel, update);
            panel.FontChanged += delegate { update(); };
            return panel;
        }

        internal static ToolStripMenuItem CreateMenuItem(BarItem item)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem();
            menuItem.Click += delegate { item.PerformClick(); };
            Bind(item, menuItem, delegate
            {
                menuItem.Text = item.Caption;
                menuItem.Image = Scale(item.Glyph ?? item.LargeGlyph, 16);
                menuItem.Enabled = item.Enabled;
                menuItem.Available = item.Shown;
                menuItem.Checked = item.IsDown;
                menuItem.ToolTipText = item.ToolTipText;
            });
            return menuItem;
        }

        internal static ToolStripLabel CreateMenuLabel(BarItem item)
        {
            ToolStripLabel label = new ToolStripLabel();
            Bind(item, label, delegate
            {
                label.Text = item.Caption;
                label.Available = item.Shown;
            });
            return label;
        }

        internal static void Clear(ToolStripItemCollection items)
        {
            ToolStripItem[] old = new ToolStripItem[items.Count];
            items.CopyTo(old, 0);
            items.Clear();
            foreach (ToolStripItem entry in old)
                entry.Dispose();
        }

        /// <summary>Replaces the entries of a menu with those of the links.</summary>
        internal static void Fill(ToolStripItemCollection items, IEnumerable<BarItemLink> links)
        {
            Clear(items);
            foreach (BarItemLink link in links)
            {
                ToolStripItem entry = link.Item.CreateMenuView();
                if (entry == null)
                    continue;
                if (link.BeginGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                items.Add(entry);
            }
        }
    }
}
