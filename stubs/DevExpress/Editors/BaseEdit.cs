// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An editor: a control whose value is EditValue, drawn by a plain inner control that the
    /// derived editors supply. Its settings live in a repository item (Properties), which may be
    /// shared with a ribbon item or a grid column.
    /// </summary>
    public class BaseEdit : Control
    {
        private readonly RepositoryItem properties;
        private object editValue;
        private bool showing;

        public BaseEdit() : this(new RepositoryItem())
        {
        }

        internal BaseEdit(RepositoryItem item)
        {
            properties = item;
            properties.PropertiesChanged += delegate { OnPropertiesChanged(); };
            Size = new Size(100, 20);
        }

        public RepositoryItem Properties
        {
            get { return properties; }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                ShowValue();
                OnEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;

        public override string Text
        {
            get { return editValue == null ? string.Empty : Properties.GetDisplayText(editValue); }
            set { EditValue = value; }
        }

        /// <summary>Puts EditValue into the inner control; derived editors override.</summary>
        protected virtual void ShowEditValue()
        {
        }

        /// <summary>Applies changed settings of Properties to the inner control.</summary>
        protected virtual void OnPropertiesChanged()
        {
        }

        /// <summary>Takes a value the user entered in the inner control.</summary>
        protected void SetValueFromControl(object value)
        {
            if (showing || Equals(editValue, value))
                return;
            editValue = value;
            OnEditValueChanged();
        }

        /// <summary>True while EditValue is being pushed into the inner control.</summary>
        protected bool Showing
        {
            get { return showing; }
        }

        protected void ShowValue()
        {
            showing = true;
            try
            {
                ShowEditValue();
            }
            finally
            {
                showing = false;
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Adds the inner control filling the editor.</summary>
        protected void AddInner(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
        }
    }
}
