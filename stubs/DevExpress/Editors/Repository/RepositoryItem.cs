// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor, kept apart so a ribbon item or grid column can make editors from them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AutoHeight = true;
        }

        public string Name { get; set; }

        public bool AutoHeight { get; set; }

        public string AccessibleName { get; set; }

        public string AccessibleDescription { get; set; }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceDisabled { get; private set; }

        public AppearanceObject AppearanceFocused { get; private set; }

        public AppearanceObject AppearanceReadOnly { get; private set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        /// <summary>Raised with the editor as sender whenever an editor of this item changes its value.</summary>
        public event EventHandler EditValueChanged;

        internal event EventHandler PropertiesChanged;

        /// <summary>A new editor control that uses this item's settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            return new BaseEdit(this);
        }

        /// <summary>The text shown for a value when no editor is open.</summary>
        internal virtual string GetDisplayText(object value)
        {
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        internal void RaiseEditValueChanged(BaseEdit editor)
        {
            EditValueChanged?.Invoke(editor, EventArgs.Empty);
        }

        protected void OnPropertiesChanged()
        {
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }
    }
}
