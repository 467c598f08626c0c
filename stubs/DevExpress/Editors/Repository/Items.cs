// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        public MaskProperties Mask { get; private set; }

        public string NullValuePrompt { get; set; }

        public bool NullValuePromptShowForEmptyValue { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new TextEdit(this);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor()
        {
            return new MemoEdit(this);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += delegate { OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons { get; private set; }

        public BorderStyles ButtonsStyle { get; set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        /// <summary>Raised with the editor as sender when one of its buttons is clicked.</summary>
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>
        /// The handler gets the editor as sender, but the ButtonPressedEventArgs built here drops
        /// the button, unlike DevExpress, where e.Button names the clicked button.
        /// </summary>
        internal void RaiseButtonClick(BaseEdit editor, EditorButton button)
        {
            ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
        }

        public override BaseEdit CreateEditor()
        {
            return new ButtonEdit(this);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue;
        private decimal maxValue;

        /// <summary>Both zero means no limit.</summary>
        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnPropertiesChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            return new SpinEdit(this);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += delegate { OnPropertiesChanged(); };
            DropDownRows = 7;
        }

        public ComboBoxItemCollection Items { get; private set; }

        public int DropDownRows { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new ComboBoxEdit(this);
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new CheckedListBoxItemCollection();
            Items.Changed += delegate { OnPropertiesChanged(); };
        }

        public CheckedListBoxItemCollection Items { get; private set; }

        public bool AllowMultiSelect { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new CheckedComboBoxEdit(this);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }

        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }

        /// <summary>The display member of the row whose value member equals the value.</summary>
        internal override string GetDisplayText(object value)
        {
            IList rows = ListBindingHelper.GetList(DataSource) as IList;
            if (rows != null && !string.IsNullOrEmpty(ValueMember))
            {
                foreach (object row in rows)
                {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                    PropertyDescriptor vp = props.Find(ValueMember, true);
                    if (vp != null && Equals(Convert.ToString(vp.GetValue(row)), Convert.ToString(value)))
                    {
                        PropertyDescriptor dp = string.IsNullOrEmpty(DisplayMember) ? null : props.Find(DisplayMember, true);
                        return dp == null ? Convert.ToString(row) : Convert.ToString(dp.GetValue(row));
                    }
                }
            }
            return base.GetDisplayText(value);
        }

        public override BaseEdit CreateEditor()
        {
            return new LookUpEdit(this);
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor()
        {
            return new ColorEdit(this);
        }
    }

    public class RepositoryItemFontEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor()
        {
            return new FontEdit(this);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        private CheckStyles checkStyle;

        public RepositoryItemCheckEdit()
        {
            ValueChecked = true;
            ValueUnchecked = false;
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnPropertiesChanged(); }
        }

        public CheckStyles CheckStyle
        {
            get { return checkStyle; }
            set { checkStyle = value; OnPropertiesChanged(); }
        }

        /// <summary>Check editors of one parent with the same index (above zero) exclude each other.</summary>
        public int RadioGroupIndex { get; set; }

        public object ValueChecked { get; set; }

        public object ValueUnchecked { get; set; }

        public object ValueGrayed { get; set; }

        public StyleIndeterminate NullStyle { get; set; }

        public string DisplayValueChecked { get; set; }

        public string DisplayValueUnchecked { get; set; }

        public string DisplayValueGrayed { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new CheckEdit(this);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += delegate { OnPropertiesChanged(); };
        }

        public RadioGroupItemCollection Items { get; private set; }

        public int Columns
        {
            get { return columns; }
            set { columns = value; OnPropertiesChanged(); }
        }

        private RadioGroupItemsLayout itemsLayout;

        public RadioGroupItemsLayout ItemsLayout
        {
            get { return itemsLayout; }
            set { itemsLayout = value; OnPropertiesChanged(); }
        }

        public bool AllowMouseWheel { get; set; }

        /// <summary>The description of the item whose value equals the value.</summary>
        internal override string GetDisplayText(object value)
        {
            foreach (RadioGroupItem item in Items)
            {
                if (Equals(Convert.ToString(item.Value), Convert.ToString(value)))
                    return item.Description;
            }
            return base.GetDisplayText(value);
        }

        public override BaseEdit CreateEditor()
        {
            return new RadioGroup(this);
        }
    }

    /// <summary>
    /// This stub has no Minimum or Maximum, so ProgressBarControl always maps EditValue onto 0 to
    /// 100. In DevExpress, Properties.Minimum and Properties.Maximum, 0 and 100 by default, set
    /// that range.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public override BaseEdit CreateEditor()
        {
            return new ProgressBarControl(this);
        }
    }
}
