// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box, or a radio button when Properties.CheckStyle is Radio; EditValue is ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        private ButtonBase box;
        private bool isChecked;

        public CheckEdit() : this(new RepositoryItemCheckEdit())
        {
        }

        internal CheckEdit(RepositoryItemCheckEdit item) : base(item)
        {
            OnPropertiesChanged();
            ShowValue();
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public override object EditValue
        {
            // Reading EditValue only ever gives ValueChecked or ValueUnchecked, so any other
            // assigned value reads back as ValueUnchecked, whereas DevExpress keeps the value that
            // was assigned.
            get { return isChecked ? Properties.ValueChecked : Properties.ValueUnchecked; }
            set
            {
                bool now = Equals(value, Properties.ValueChecked)
                    || (value != null && Convert.ToString(value) == Convert.ToString(Properties.ValueChecked));
                if (now == isChecked)
                    return;
                isChecked = now;
                ShowValue();
                OnEditValueChanged();
            }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (isChecked && Properties.RadioGroupIndex > 0 && Parent != null)
            {
                foreach (Control c in Parent.Controls)
                {
                    CheckEdit other = c as CheckEdit;
                    if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                        other.Checked = false;
                }
            }
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            bool radio = Properties.CheckStyle == CheckStyles.Radio;
            if (box == null || (box is RadioButton) != radio)
            {
                if (box != null)
                {
                    Controls.Remove(box);
                    box.Dispose();
                }
                box = radio ? (ButtonBase)new RadioButton { AutoCheck = false } : new CheckBox { AutoCheck = false };
                box.Click += delegate
                {
                    if (!Properties.ReadOnly)
                        Checked = radio || !isChecked;
                };
                AddInner(box);
            }
            box.Text = Properties.Caption;
            ShowValue();
        }

        protected override void ShowEditValue()
        {
            if (box is RadioButton)
                ((RadioButton)box).Checked = isChecked;
            else if (box is CheckBox)
                ((CheckBox)box).Checked = isChecked;
        }
    }
}

namespace DevExpress.DataAccess.UI.Wizard
{
    /// <summary>A check editor the forms use as a radio button (Properties.CheckStyle Radio).</summary>
    public class RadioButton : DevExpress.XtraEditors.CheckEdit
    {
    }
}
