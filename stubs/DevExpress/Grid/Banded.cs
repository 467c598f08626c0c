// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
    }

    public class OptionsBand
    {
        public OptionsBand()
        {
            AllowMove = true;
            ShowInCustomizationForm = true;
        }

        public bool AllowMove { get; set; }
        public bool ShowInCustomizationForm { get; set; }
    }

    /// <summary>A captioned header over a group of columns.</summary>
    public class GridBand
    {
        public GridBand()
        {
            Columns = new Collection<BandedGridColumn>();
            OptionsBand = new OptionsBand();
            AppearanceHeader = new AppearanceObject();
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
        public OptionsBand OptionsBand { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public Collection<BandedGridColumn> Columns { get; private set; }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView view;

        internal GridBandCollection(BandedGridView view)
        {
            this.view = view;
        }

        protected override void InsertItem(int index, GridBand item)
        {
            base.InsertItem(index, item);
            view.OnColumnsChanged();
        }
    }

    /// <summary>A grid view whose column headers sit under band captions, drawn in the upper half of the header row.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this);
        }

        public GridBandCollection Bands { get; private set; }

        /// <summary>The band a column belongs to, or null.</summary>
        internal GridBand BandOf(GridColumn column)
        {
            return Bands.FirstOrDefault(b => b.Columns.Contains(column as BandedGridColumn));
        }

        /// <summary>Bands in their order, each with its columns; columns without a band last.</summary>
        internal override List<GridColumn> OrderColumns(List<GridColumn> visible)
        {
            List<GridColumn> ordered = new List<GridColumn>();
            foreach (GridBand band in Bands.OrderBy(b => b.VisibleIndex))
                ordered.AddRange(visible.Where(c => band.Columns.Contains(c as BandedGridColumn)));
            ordered.AddRange(visible.Where(c => !ordered.Contains(c)));
            return ordered;
        }

        internal override void ApplyOptions(DataGridView grid)
        {
            base.ApplyOptions(grid);
            if (Bands.Count > 0)
            {
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // Unlike DevExpress, which draws bands in a band panel of their own above the
                // column headers and lets bands nest, this stub doubles the column header row and
                // paints each banded header cell with the band caption in its upper half.
                grid.ColumnHeadersHeight = 2 * (grid.Font.Height + 8);
            }
        }

        internal override void Attach(DataGridView grid)
        {
            base.Attach(grid);
            grid.CellPainting += (s, e) =>
            {
                GridBand band = e.RowIndex == -1 ? BandOf(ColumnAt(e.ColumnIndex)) : null;
                if (band == null)
                    return;
                // The band's caption across all its shown columns in the upper half, the column's below.
                Rectangle cell = e.CellBounds;
                int half = cell.Height / 2;
                Rectangle bandRect = new Rectangle(cell.X, cell.Y, cell.Width, half);
                for (int i = e.ColumnIndex - 1; i >= 0 && BandOf(ColumnAt(i)) == band; i--)
                    bandRect.X -= grid.Columns[i].Width;
                bandRect.Width = ShownColumns.Where(c => BandOf(c) == band).Sum(c => grid.Columns[ShownColumns.IndexOf(c)].Width);
                e.PaintBackground(cell, false);
                Color bandFore = band.AppearanceHeader.ForeColor.IsEmpty ? grid.ColumnHeadersDefaultCellStyle.ForeColor : band.AppearanceHeader.ForeColor;
                e.Graphics.SetClip(cell);
                TextRenderer.DrawText(e.Graphics, band.Caption, grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font, bandRect, bandFore,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.Graphics.DrawLine(SystemPens.ControlDark, cell.X, cell.Y + half, cell.Right, cell.Y + half);
                e.Graphics.ResetClip();
                Rectangle colRect = new Rectangle(cell.X, cell.Y + half, cell.Width, cell.Height - half);
                TextRenderer.DrawText(e.Graphics, grid.Columns[e.ColumnIndex].HeaderText, grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font, colRect,
                    e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.Handled = true;
            };
            grid.Scroll += (s, e) => grid.Invalidate();
        }
    }
}
