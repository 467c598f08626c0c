// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraEditors
{
    /// <summary>The record navigator under a grid; the plain grid does not show it, so its settings are only kept.</summary>
    public class ControlNavigator
    {
        /// <summary>
        /// Imitates the grid control with a docked WinForms DataGridView. The control keeps the
        /// data source and the main view, hands its inner DataGridView to the view through Attach,
        /// and has the view rebuild its columns and rows whenever the data source or the main view
        /// changes.
        /// </summary>
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views)
                Add(v);
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem i in items)
                Add(i);
        }
    }

    /// <summary>A grid: its main view draws the data source's rows in a DataGridView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView grid = new DataGridView();
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = BorderStyle.None;
            grid.Click += (s, e) => OnClick(e);
            Controls.Add(grid);
            ViewCollection = new ViewCollection();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new ControlNavigator();
            Size = new Size(400, 200);
        }

        [Bindable(true)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                mainView?.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value || value == null)
                    return;
                mainView = value;
                if (value.GridControl != this)
                    value.GridControl = this;
                value.Attach(grid);
                value.OnDataSourceChanged();
            }
        }

        public ViewCollection ViewCollection { get; private set; }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        public ControlNavigator EmbeddedNavigator { get; private set; }

        /// <summary>The bar manager whose menus the grid would use; the plain grid has none.</summary>
        public object MenuManager { get; set; }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            grid.ContextMenuStrip = ContextMenuStrip;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
