// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
    }

    /// <summary>A column summary; the plain grid shows no footer, so it is only kept.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowMove = true;
            AllowShowHide = true;
        }

        public bool AllowEdit { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowShowHide { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>Filter settings; the plain grid has no filter row, so they are only kept.</summary>
    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; }
        public bool AllowFilter { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem i in items)
                Add(i);
        }
    }

    /// <summary>A column of a grid view: the field it shows, its caption, place and in-place editor.</summary>
    public class GridColumn
    {
        private string caption;
        private string fieldName = string.Empty;
        private bool visible = true;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            Summary = new GridSummaryItemCollection();
        }

        internal ColumnView View { get; set; }

        public string Name { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; Changed(); }
        }

        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
            set { caption = value; Changed(); }
        }

        /// <summary>A column shows unless hidden; a negative VisibleIndex hides it.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public int MinWidth { get; set; }

        internal void KeepWidth(int value)
        {
            width = value;
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public OptionsColumn OptionsColumn { get; private set; }

        public OptionsColumnFilter OptionsFilter { get; private set; }

        public AppearanceObject AppearanceCell { get; private set; }

        public AppearanceObject AppearanceHeader { get; private set; }

        public GridSummaryItemCollection Summary { get; private set; }

        /// <summary>A column whose field the data source lacks keeps its values in the view; one whose field exists reads and writes that field.</summary>
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }

        /// <summary>The place given by VisibleIndex, or else the order of adding.</summary>
        internal int SortKey
        {
            get { return visibleIndex >= 0 ? visibleIndex : (View == null ? 0 : View.Columns.IndexOf(this)); }
        }

        private void Changed()
        {
            View?.OnColumnsChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>The column of the field, or null.</summary>
        internal GridColumn Find(string fieldName)
        {
            foreach (GridColumn c in this)
            {
                if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    return c;
            }
            return null;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
                Add(c);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in this)
                c.View = null;
            base.ClearItems();
            view.OnColumnsChanged();
        }
    }
}
