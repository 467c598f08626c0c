// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    public enum NavigatorButtonsTextLocation { None, Center }

    public enum RadioGroupItemsLayout { Default, Flow }

    public enum FormShowMode { Default, AfterInitialization }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, OK }

    public enum BorderStyles { Default, NoBorder, Simple, UltraFlat }

    public enum CheckStyles { Standard, Radio }

    public enum StyleIndeterminate { Unchecked }

    public enum TextEditStyles { Standard, DisableTextEditor }

    /// <summary>A button on the right of a button editor.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Enabled = true;
            Visible = true;
        }

        /// <summary>
        /// This constructor keeps only kind, caption, width, enabled, visible and image; isLeft,
        /// imageLocation, shortcut, appearance, toolTip, tag, superTip and enableImageTransparency
        /// are dropped. DevExpress keeps these on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            Image = image;
        }

        internal ButtonPredefines Kind { get; private set; }
        internal string Caption { get; private set; }
        internal int Width { get; private set; }
        internal bool Enabled { get; private set; }
        internal bool Visible { get; private set; }
        internal Image Image { get; private set; }

        /// <summary>The text drawn on the plain button for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                switch (Kind)
                {
                    case ButtonPredefines.Glyph: return Caption ?? string.Empty;
                    case ButtonPredefines.Combo: return "▼";
                    case ButtonPredefines.OK: return "✓";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons)
                Add(b);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        /// <summary>
        /// The button argument is ignored and not exposed, so a handler here cannot tell which
        /// button was pressed. DevExpress passes it on as e.Button.
        /// </summary>
        public ButtonPressedEventArgs(EditorButton button)
        {
        }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>One choice of a radio group: the value it stands for and the text shown.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    /// <summary>Items of an editor, which rebuilds its list when they change.</summary>
    public class EditorItemCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T i in items)
                Add(i);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RadioGroupItemCollection : EditorItemCollection<RadioGroupItem>
    {
    }

    public class ComboBoxItemCollection : EditorItemCollection<object>
    {
    }

    public class CheckedListBoxItem
    {
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value);
        }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        internal event EventHandler Changed;

        public void Add(object value, string description, CheckState checkState, bool enabled)
        {
            Add(new CheckedListBoxItem { Value = value, Description = description, CheckState = checkState, Enabled = enabled });
        }

        /// <summary>The values of the checked items, in list order.</summary>
        public List<object> GetCheckedValues()
        {
            List<object> values = new List<object>();
            foreach (CheckedListBoxItem item in this)
            {
                if (item.CheckState == CheckState.Checked)
                    values.Add(item.Value);
            }
            return values;
        }

        protected override void InsertItem(int index, CheckedListBoxItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum StringId
    {
        OK,
        Cancel,
        FilterShowAll,
        XtraMessageBoxOkButtonText,
        XtraMessageBoxCancelButtonText,
        XtraMessageBoxYesButtonText,
        XtraMessageBoxNoButtonText,
        XtraMessageBoxAbortButtonText,
        XtraMessageBoxRetryButtonText,
        XtraMessageBoxIgnoreButtonText
    }

    /// <summary>Gives the editors' texts; a program replaces Active with its own to translate them.</summary>
    public class Localizer
    {
        private static Localizer active = new Localizer();

        public static Localizer Active
        {
            get { return active; }
            set { active = value ?? new Localizer(); }
        }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.OK:
                case StringId.XtraMessageBoxOkButtonText: return "OK";
                case StringId.Cancel:
                case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
                case StringId.XtraMessageBoxYesButtonText: return "&Yes";
                case StringId.XtraMessageBoxNoButtonText: return "&No";
                case StringId.XtraMessageBoxAbortButtonText: return "&Abort";
                case StringId.XtraMessageBoxRetryButtonText: return "&Retry";
                case StringId.XtraMessageBoxIgnoreButtonText: return "&Ignore";
                case StringId.FilterShowAll: return "(Select All)";
                default: return id.ToString();
            }
        }
    }
}
