// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>A window that hosts documents.</summary>
    public interface IDocumentsHostWindow
    {
        bool DestroyOnRemovingChildren { get; }

        DocumentManager DocumentManager { get; }

        event CancelEventHandler Closing;

        event EventHandler Closed;

        void Show();

        void Hide();

        void Close();
    }

    /// <summary>
    /// Shows a form's documents in one of its views. No documents come here (they would be XAF
    /// views); it holds the view and client control it is given, and makes the form it is made
    /// the MDI parent of an MDI container.
    /// </summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private Form mdiParent;

        public DocumentManager(IContainer container)
        {
            container.Add(this);
            ViewCollection = new List<BaseView>();
        }

        public BarAndDockingController BarAndDockingController { get; set; }

        public Control ClientControl { get; set; }

        public BarManager MenuManager { get; set; }

        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }

        public BaseView View { get; set; }

        public List<BaseView> ViewCollection { get; private set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                mdiParent = value;
                if (value != null)
                    value.IsMdiContainer = true;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum FloatingDocumentContainer { Default, DocumentsHost }

    public enum PropertiesRestoreMode { None }

    public class OptionsLayout
    {
        public PropertiesRestoreMode PropertiesRestoreMode { get; set; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        public BaseView(IContainer container)
        {
            container.Add(this);
        }

        public FloatingDocumentContainer FloatingDocumentContainer { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.NoDocuments
{
    public class NoDocumentsView : BaseView
    {
        public NoDocumentsView(IContainer container) : base(container)
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.NativeMdi
{
    public class NativeMdiView : BaseView
    {
        public NativeMdiView(IContainer container) : base(container)
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class DocumentProperties
    {
        public int MaxTabWidth { get; set; }
    }

    public class TabbedView : BaseView
    {
        public TabbedView(IContainer container) : base(container)
        {
            DocumentProperties = new DocumentProperties();
            OptionsLayout = new OptionsLayout();
        }

        public DocumentProperties DocumentProperties { get; private set; }

        public OptionsLayout OptionsLayout { get; private set; }
    }
}
