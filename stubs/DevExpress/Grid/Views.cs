// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid control's data.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        /// <summary>
        /// Imitates the grid views over a WinForms DataGridView in virtual mode. The grid control
        /// hands its DataGridView to the view's Attach, which hooks the cell events. A data source
        /// change fills the columns from the list's item properties if none are set, rebuilds the
        /// DataGridView columns from the visible ones and reloads the row list. Cells are read and
        /// written through the row object's property descriptors, and values for fields the row
        /// lacks are kept in a per-row dictionary. Check columns toggle on click, and other
        /// repository editors open as controls laid over the cell and write their value back when
        /// closed.
        /// </summary>
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null)
                    value.MainView = this;
            }
        }

        internal virtual void Attach(DataGridView grid)
        {
        }

        internal virtual void OnDataSourceChanged()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// A view of rows and columns, drawn by the grid control's DataGridView in virtual mode: a row
    /// handle is the index of the row in the data source's list, and each cell is read from and
    /// written to the row object through its property of the column's FieldName.
    /// </summary>
    public partial class ColumnView : BaseView
    {
        private readonly Dictionary<object, Dictionary<GridColumn, object>> unbound = new Dictionary<object, Dictionary<GridColumn, object>>();
        private IList rows = new object[0];
        private List<GridColumn> shown = new List<GridColumn>();
        private DataGridView grid;
        private BaseEdit inplace;
        private int inplaceRow;
        private GridColumn inplaceColumn;
        private object inplaceStart;
        internal bool rebuilding;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }

        public event CellValueChangedEventHandler CellValueChanging;

        public event CellValueChangedEventHandler CellValueChanged;

        public object DataSource
        {
            get { return GridControl == null ? null : GridControl.DataSource; }
        }

        public int RowCount
        {
            get { return rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return grid != null && grid.CurrentCell != null ? grid.CurrentCell.RowIndex : (rows.Count > 0 ? 0 : GridControl.InvalidRowHandle); }
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView view = GetRow(rowHandle) as DataRowView;
            return view == null ? null : view.Row;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn column = Columns.Find(fieldName);
            return column != null ? CellValue(rowHandle, column) : ReadField(GetRow(rowHandle), fieldName);
        }

        internal object CellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null)
                return null;
            PropertyDescriptor prop = FieldOf(row, column.FieldName);
            if (prop != null)
                return prop.GetValue(row);
            Dictionary<GridColumn, object> values;
            object value;
            return unbound.TryGetValue(row, out values) && values.TryGetValue(column, out value) ? value : null;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = Columns.Find(fieldName) ?? new GridColumn { FieldName = fieldName };
            SetCellValue(rowHandle, column, value);
        }

        internal void SetCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null)
                return;
            PropertyDescriptor prop = FieldOf(row, column.FieldName);
            if (prop != null)
            {
                if (prop.IsReadOnly)
                    return;
                prop.SetValue(row, ConvertTo(value, prop.PropertyType));
            }
            else
            {
                Dictionary<GridColumn, object> values;
                if (!unbound.TryGetValue(row, out values))
                    unbound[row] = values = new Dictionary<GridColumn, object>();
                values[column] = value;
            }
            grid?.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, CellValue(rowHandle, column)));
        }

        public int[] GetSelectedRows()
        {
            if (grid == null)
                return new int[0];
            int[] selected = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i >= 0).OrderBy(i => i).ToArray();
            if (selected.Length == 0 && grid.CurrentCell != null)
                selected = new[] { grid.CurrentCell.RowIndex };
            return selected;
        }

        public void SelectRow(int rowHandle)
        {
            if (grid != null && rowHandle >= 0 && rowHandle < grid.RowCount)
                grid.Rows[rowHandle].Selected = true;
        }

        /// <summary>Reads the data source again and redraws.</summary>
        public void RefreshData()
        {
            CloseEditor(false);
            rows = ListBindingHelper.GetList(DataSource) as IList ?? new object[0];
            if (grid == null || grid.ColumnCount == 0)
                return;
            if (grid.IsCurrentCellInEditMode)
                grid.EndEdit();
            if (grid.RowCount != rows.Count)
            {
                grid.RowCount = 0;
                grid.RowCount = rows.Count;
            }
            grid.Invalidate();
        }

        internal override void OnDataSourceChanged()
        {
            if (Columns.Count == 0)
                PopulateColumns();
            OnColumnsChanged();
            RefreshData();
        }

        /// <summary>The columns shown, in their visible order.</summary>
        internal List<GridColumn> ShownColumns
        {
            get { return shown; }
        }

        internal virtual void OnColumnsChanged()
        {
            if (grid == null || rebuilding)
                return;
            rebuilding = true;
            try
            {
                BuildColumns();
            }
            finally
            {
                rebuilding = false;
            }
        }

        private void BuildColumns()
        {
            CloseEditor(false);
            shown = OrderColumns(Columns.Where(c => c.Visible).OrderBy(c => c.SortKey).ToList());
            grid.Columns.Clear();
            foreach (GridColumn c in shown)
            {
                DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                dc.HeaderText = c.Caption;
                dc.Name = c.Name ?? c.FieldName;
                dc.Width = Math.Max(c.Width, Math.Max(c.MinWidth, 20));
                // Headers never sort here, unlike the XtraGrid, whose columns sort on a header
                // click by default. Because of this, a row handle always equals the row's index in
                // the list.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.ReadOnly = !CanEdit(c) || c.ColumnEdit != null;
                dc.HeaderCell.Style.Alignment = AlignmentOf(c.AppearanceHeader);
                dc.DefaultCellStyle.Alignment = AlignmentOf(c.AppearanceCell);
                if (!c.AppearanceHeader.ForeColor.IsEmpty)
                    dc.HeaderCell.Style.ForeColor = c.AppearanceHeader.ForeColor;
                if (!c.AppearanceCell.ForeColor.IsEmpty)
                    dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                if (c.ColumnEdit != null && c.ColumnEdit.Appearance.Options.UseBackColor)
                    dc.DefaultCellStyle.BackColor = c.ColumnEdit.Appearance.BackColor;
                grid.Columns.Add(dc);
            }
            ApplyOptions(grid);
            if (grid.ColumnCount > 0)
                grid.RowCount = rows.Count;
        }

        /// <summary>The shown columns in the order they are drawn.</summary>
        internal virtual List<GridColumn> OrderColumns(List<GridColumn> visible)
        {
            return visible;
        }

        /// <summary>Settings of the derived views that shape the DataGridView.</summary>
        internal virtual void ApplyOptions(DataGridView grid)
        {
        }

        internal override void Attach(DataGridView grid)
        {
            this.grid = grid;
            grid.VirtualMode = true;
            grid.CellValueNeeded += (s, e) =>
            {
                GridColumn c = ColumnAt(e.ColumnIndex);
                if (c == null)
                    return;
                object value = CellValue(e.RowIndex, c);
                RepositoryItemCheckEdit check = c.ColumnEdit as RepositoryItemCheckEdit;
                if (check != null)
                    e.Value = IsChecked(check, value);
                else
                    e.Value = c.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(value) : value;
            };
            // Text that a field cannot take is dropped silently here, and a plain text edit raises
            // no CellValueChanging. The XtraGrid instead reports the invalid value, and it raises
            // CellValueChanging for every in-place edit.
            grid.CellValuePushed += (s, e) =>
            {
                GridColumn c = ColumnAt(e.ColumnIndex);
                try
                {
                    if (c != null && CanEdit(c))
                        SetCellValue(e.RowIndex, c, e.Value);
                }
                catch (Exception)
                {
                    // A text the field's type cannot take leaves the value as it was.
                }
            };
            grid.DataError += (s, e) => { e.ThrowException = false; };
            grid.CellClick += (s, e) =>
            {
                GridColumn c = ColumnAt(e.ColumnIndex);
                if (c == null || e.RowIndex < 0)
                    return;
                RepositoryItemCheckEdit check = c.ColumnEdit as RepositoryItemCheckEdit;
                if (check != null)
                    ToggleCheck(e.RowIndex, c, check);
                else if (c.ColumnEdit != null && c.OptionsColumn.AllowEdit && !c.ColumnEdit.ReadOnly)
                    ShowEditor(e.RowIndex, c);
                else if (c.ColumnEdit == null && CanEdit(c))
                    grid.BeginEdit(true);
            };
            grid.CurrentCellChanged += delegate { CloseEditor(true); };
            grid.Scroll += delegate { CloseEditor(true); };
            grid.ColumnWidthChanged += (s, e) =>
            {
                // A width the user dragged stays when the columns are built again.
                GridColumn c = rebuilding ? null : ColumnAt(e.Column.Index);
                if (c != null)
                    c.KeepWidth(e.Column.Width);
            };
            OnColumnsChanged();
        }

        internal GridColumn ColumnAt(int index)
        {
            return index >= 0 && index < shown.Count ? shown[index] : null;
        }

        private void PopulateColumns()
        {
            IList list = ListBindingHelper.GetList(DataSource) as IList;
            if (list == null)
                return;
            int i = 0;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(list))
                Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, VisibleIndex = i++ });
        }

        private static bool CanEdit(GridColumn c)
        {
            return c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && (c.ColumnEdit == null || !c.ColumnEdit.ReadOnly);
        }

        private static bool IsChecked(RepositoryItemCheckEdit check, object value)
        {
            return Equals(value, check.ValueChecked) || (value != null && Convert.ToString(value) == Convert.ToString(check.ValueChecked));
        }

        private void ToggleCheck(int rowHandle, GridColumn c, RepositoryItemCheckEdit check)
        {
            if (!CanEdit(c))
                return;
            object newValue = IsChecked(check, CellValue(rowHandle, c)) ? check.ValueUnchecked : check.ValueChecked;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, c, newValue));
            SetCellValue(rowHandle, c, newValue);
        }

        /// <summary>Opens the column's editor over the cell, as the in-place editor.</summary>
        private void ShowEditor(int rowHandle, GridColumn c)
        {
            CloseEditor(true);
            Rectangle r = grid.GetCellDisplayRectangle(shown.IndexOf(c), rowHandle, false);
            if (r.IsEmpty)
                return;
            BaseEdit editor = c.ColumnEdit.CreateEditor();
            inplaceStart = CellValue(rowHandle, c);
            editor.EditValue = inplaceStart;
            editor.Bounds = r;
            editor.EditValueChanged += delegate
            {
                if (inplace != null)
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(inplaceRow, inplaceColumn, inplace.EditValue));
            };
            editor.Leave += delegate { CloseEditor(true); };
            inplace = editor;
            inplaceRow = rowHandle;
            inplaceColumn = c;
            grid.Controls.Add(editor);
            editor.Focus();
        }

        /// <summary>Closes the in-place editor, keeping its value in the cell if asked and allowed.</summary>
        private void CloseEditor(bool keep)
        {
            BaseEdit editor = inplace;
            if (editor == null)
                return;
            inplace = null;
            try
            {
                if (keep && CanEdit(inplaceColumn) && !Equals(editor.EditValue, inplaceStart) && inplaceRow < rows.Count)
                    SetCellValue(inplaceRow, inplaceColumn, editor.EditValue);
            }
            finally
            {
                if (grid != null)
                    grid.Controls.Remove(editor);
                editor.Dispose();
            }
        }

        private static PropertyDescriptor FieldOf(object row, string fieldName)
        {
            return string.IsNullOrEmpty(fieldName) ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);
        }

        private static object ReadField(object row, string fieldName)
        {
            PropertyDescriptor prop = row == null ? null : FieldOf(row, fieldName);
            if (prop != null)
                return prop.GetValue(row);
            System.Reflection.FieldInfo field = row == null ? null : row.GetType().GetField(fieldName);
            return field == null ? null : field.GetValue(row);
        }

        private static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : (type == typeof(object) ? value : null);
            if (target.IsInstanceOfType(value))
                return value;
            if (value is string && string.IsNullOrEmpty((string)value) && target != typeof(string))
                return target.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            if (converter.CanConvertFrom(value.GetType()))
                return converter.ConvertFrom(value);
            return Convert.ChangeType(value, target);
        }

        private static DataGridViewContentAlignment AlignmentOf(AppearanceObject appearance)
        {
            if (!appearance.Options.UseTextOptions)
                return DataGridViewContentAlignment.NotSet;
            return (DataGridViewContentAlignment)(int)appearance.TextOptions.ToContentAlignment();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowGroupPanel = true;
            ColumnAutoWidth = true;
        }

        /// <summary>The plain grid has no group panel; kept only.</summary>
        public bool ShowGroupPanel { get; set; }

        public bool ColumnAutoWidth { get; set; }
    }

    public class GridOptionsSelection
    {
        public GridOptionsSelection()
        {
            UseIndicatorForSelection = true;
        }

        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
        }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>The table view: rows under column headers, with a row indicator on the left.</summary>
    public class GridView : ColumnView
    {
        private DataGridView grid;

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsSelection = new GridOptionsSelection();
            IndicatorWidth = -1;
        }

        public GridOptionsView OptionsView { get; private set; }

        public GridOptionsSelection OptionsSelection { get; private set; }

        public int GroupRowHeight { get; set; }

        public int HorzScrollStep { get; set; }

        public int IndicatorWidth { get; set; }

        public event RowCellClickEventHandler RowCellClick;

        public event EventHandler DoubleClick;

        public event MouseEventHandler MouseDown;

        public GridHitInfo CalcHitInfo(Point pt)
        {
            // Only InRow is worked out here, whereas the XtraGrid's hit info also gives the column
            // and row handle under the point.
            GridHitInfo info = new GridHitInfo();
            if (grid == null)
                return info;
            DataGridView.HitTestInfo hit = grid.HitTest(pt.X, pt.Y);
            info.InRow = hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader);
            return info;
        }

        internal override void ApplyOptions(DataGridView grid)
        {
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.RowHeadersVisible = true;
            if (IndicatorWidth > 0)
                grid.RowHeadersWidth = Math.Max(IndicatorWidth, 4);
            FitColumns();
        }

        /// <summary>With ColumnAutoWidth, the columns share the grid's width in proportion to their widths.</summary>
        private void FitColumns()
        {
            if (grid == null || !OptionsView.ColumnAutoWidth || grid.ColumnCount != ShownColumns.Count || grid.ColumnCount == 0)
                return;
            int available = grid.ClientSize.Width - (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - SystemInformation.VerticalScrollBarWidth - 2;
            int total = ShownColumns.Sum(c => Math.Max(c.Width, 1));
            bool was = rebuilding;
            rebuilding = true;
            for (int i = 0; i < grid.ColumnCount; i++)
                grid.Columns[i].Width = Math.Max(Math.Max(ShownColumns[i].MinWidth, 20), Math.Max(ShownColumns[i].Width, 1) * available / total);
            rebuilding = was;
        }

        internal override void Attach(DataGridView grid)
        {
            this.grid = grid;
            base.Attach(grid);
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                    RowCellClick?.Invoke(this, new RowCellClickEventArgs(e));
            };
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            grid.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            grid.Resize += (s, e) => FitColumns();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of a grid view.</summary>
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
    }
}
