/*
 * Shows the crest results of one or more curves side by side in a banded grid, lets the user tick
 * which crests get a label, and exports the grid. The caller sets CurveWaveCrestList before the
 * form loads. Load flattens that list into a DataTable with four columns per curve, and builds one
 * band of three visible columns per curve, matched to the table by a 1-based curve suffix. Ticking
 * a check cell writes IsShowLabel back into the same list objects and, when the owner is
 * FrmMainATR, asks it to redraw its chart from that list. The context menu items export the grid's
 * current view to a file the user picks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Common;
using ZedGraph;

namespace WelraNor
{
    public partial class Frm_SearchWaveCrestResult : DevExpress.XtraEditors.XtraForm
    {
        private ZedGraphControl _z1 = null;
        /// <summary>
        /// Wait dialog opened by the caller. Load closes it in its finally block, so it goes away
        /// whether or not building the grid succeeded.
        /// </summary>
        private DevExpress.Utils.WaitDialogForm _waitform = null;

        public Frm_SearchWaveCrestResult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ref only passes the caller's dialog reference. It is copied into _waitform, and the
        /// caller's variable is never reassigned.
        /// </summary>
        public Frm_SearchWaveCrestResult(ref WaitDialogForm p_waitform)
        {
            InitializeComponent();
            _waitform = p_waitform;
        }
        /// <summary>
        /// Stores the chart control in _z1. With the other constructors _z1 stays null.
        /// </summary>
        public Frm_SearchWaveCrestResult(ref ZedGraphControl p_z1)
        {
            InitializeComponent();
            _z1 = p_z1;
        }

        /// <summary>
        /// Must be set before the form is shown, because Load reads it. Grid edits change
        /// IsShowLabel on these same Row_WaveCrest objects, so the caller sees the user's choices
        /// in its own list.
        /// </summary>
        public List<CurveWaveCrest> CurveWaveCrestList { get; set; }

        private void Frm_SearchWaveCrestResult_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.CurveWaveCrestList == null)
                {
                    MessageBox.Show(PubCls.GetLanguageResource("Msg_WaveCrestListEmpty"));
                    this.Close();
                }

                // Table layout: each curve k (1-based) adds ColSelk, WaveCrestIdk, X_Axisk and
                // Y_Axisk, all Int32, and the row count is the length of the longest crest list.
                // For example, curves with 3 and 5 crests give 8 columns and 5 rows, and rows 3
                // and 4 of curve 1 stay DBNull.
                System.Data.DataTable dt = new System.Data.DataTable();
                int MaxRowCnt = 0;
                int colIdx = 1;
                foreach (CurveWaveCrest cw in CurveWaveCrestList)
                {
                    if (MaxRowCnt < cw.CurveWaveCrestList.Count)
                    {
                        MaxRowCnt = cw.CurveWaveCrestList.Count;
                    }
                    System.Data.DataColumn dc1 = new System.Data.DataColumn();
                    dc1.ColumnName = "ColSel" + (colIdx).ToString();
                    dc1.DataType = System.Type.GetType("System.Int32");
                    System.Data.DataColumn dc2 = new System.Data.DataColumn();
                    dc2.ColumnName = "WaveCrestId" + (colIdx).ToString();
                    dc2.DataType = System.Type.GetType("System.Int32");
                    System.Data.DataColumn dc3 = new System.Data.DataColumn();
                    dc3.ColumnName = "X_Axis" + (colIdx).ToString();
                    dc3.DataType = System.Type.GetType("System.Int32");
                    System.Data.DataColumn dc4 = new System.Data.DataColumn();
                    dc4.ColumnName = "Y_Axis" + (colIdx).ToString();
                    dc4.DataType = System.Type.GetType("System.Int32");
                    dt.Columns.Add(dc1);
                    dt.Columns.Add(dc2);
                    dt.Columns.Add(dc3);
                    dt.Columns.Add(dc4);
                    colIdx++;
                }
                // Rows are created empty first, so the fill loop below can address them by index
                // for every curve.
                for (int i = 0; i < MaxRowCnt; i++)
                {
                    System.Data.DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                colIdx = 1;
                // Second pass writes crest r of curve k into row r under curve k's suffix. colIdx
                // restarts at 1 and advances in the same order as the first pass, so the suffixes
                // line up.
                foreach (CurveWaveCrest cw in CurveWaveCrestList)
                {
                    int rowIdx = 0;
                    foreach (Row_WaveCrest r in cw.CurveWaveCrestList)
                    {
                        // IsShowLabel goes into an Int32 column, matching the 1/0 values stored by
                        // the check editor built below.
                        dt.Rows[rowIdx]["ColSel" + (colIdx).ToString()] = r.IsShowLabel;
                        dt.Rows[rowIdx]["WaveCrestId" + (colIdx).ToString()] = r.WaveCrestId;
                        dt.Rows[rowIdx]["X_Axis" + (colIdx).ToString()] = r.X_Axis;
                        dt.Rows[rowIdx]["Y_Axis" + (colIdx).ToString()] = r.Y_Axis;
                        rowIdx++;
                    }
                    colIdx++;
                }

                // Third pass builds the visible grid: one band per curve holding a check column
                // and the X and Y columns. WaveCrestIdk gets no grid column, so it stays hidden
                // but remains in the data row for the edit handler to read.
                colIdx = 1;
                foreach (CurveWaveCrest cw in CurveWaveCrestList)
                {
                    Color titleColor = cw.CurveLineColor;
                    DevExpress.XtraGrid.Views.BandedGrid.GridBand gBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                    gBand.Name = "CurveHead" + colIdx.ToString();
                    // The band caption language is picked from PubCls.SysLanguage at load time,
                    // not from the resource file.
                    gBand.Caption = (PubCls.SysLanguage == LanguageType.zh ? "光谱：" : "Spectrum:") + cw.CurveTitle;
                    gBand.OptionsBand.ShowInCustomizationForm = false;
                    gBand.OptionsBand.AllowMove = false;

                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gCol1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                    gCol1.FieldName = "ColSel" + (colIdx).ToString();
                    gCol1.Caption = PubCls.SysLanguage == LanguageType.zh ? "显示" : "Show";
                    gCol1.Name = "ColSel" + (colIdx).ToString();
                    gCol1.Width = 32;
                    gCol1.MinWidth = 32;
                    // Each curve gets its own check editor so its background can take that curve's
                    // colour. Checked stores 1 and unchecked 0, which the edit handler parses into
                    // IsShowLabel.
                    DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repit_chk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    repit_chk.Name = "repit_chk" + (colIdx).ToString();
                    repit_chk.ValueChecked = int.Parse("1");
                    repit_chk.ValueUnchecked = int.Parse("0");
                    repit_chk.Appearance.BackColor = titleColor;
                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gCol2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                    gCol2.FieldName = "X_Axis" + (colIdx).ToString();
                    gCol2.Caption = cw.X_AxisTitle;
                    gCol2.Name = "X_Axis" + (colIdx).ToString();
                    // X and Y are read-only, leaving the check column as the grid cell the user
                    // edits.
                    gCol2.OptionsColumn.ReadOnly = true;
                    gCol2.OptionsColumn.AllowMove = false;
                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gCol3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                    gCol3.FieldName = "Y_Axis" + (colIdx).ToString();
                    gCol3.Caption = cw.Y_AxisTitle;
                    gCol3.Name = "Y_Axis" + (colIdx).ToString();
                    gCol3.OptionsColumn.ReadOnly = true;
                    gCol3.OptionsColumn.AllowMove = false;
                    this.bandGdvw_SearchCrest.Columns.Add(gCol1);
                    // The editor is registered with the grid before it is assigned as the column's
                    // editor.
                    this.gdctrl_SearchCrest.RepositoryItems.Add(repit_chk);
                    gCol1.ColumnEdit = repit_chk;
                    this.bandGdvw_SearchCrest.Columns.Add(gCol2);
                    this.bandGdvw_SearchCrest.Columns.Add(gCol3);
                    gBand.Columns.Add(gCol1);
                    gBand.Columns.Add(gCol2);
                    gBand.Columns.Add(gCol3);
                    gCol1.VisibleIndex = colIdx + 1;
                    gCol2.VisibleIndex = colIdx + 2;
                    gCol3.VisibleIndex = colIdx + 3;

                    gCol1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol3.AppearanceCell.TextOptions.HAlignment= DevExpress.Utils.HorzAlignment.Center;

                    // Headers, cells and the band caption all use the curve's line colour, so each
                    // band can be matched to its curve on the chart.
                    gCol1.AppearanceHeader.ForeColor = titleColor;
                    gCol2.AppearanceHeader.ForeColor = titleColor;
                    gCol3.AppearanceHeader.ForeColor = titleColor;
                    gCol2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gCol1.AppearanceCell.ForeColor = titleColor;
                    gCol2.AppearanceCell.ForeColor = titleColor;
                    gCol3.AppearanceCell.ForeColor = titleColor;

                    this.bandGdvw_SearchCrest.Bands.Add(gBand);
                    gBand.VisibleIndex = colIdx;
                    gBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gBand.AppearanceHeader.ForeColor = titleColor;
                    colIdx++;
                }
                // The data source is bound last, after every band and column exists, so the
                // columns bind by FieldName to the table columns built above.
                this.gdctrl_SearchCrest.MainView = this.bandGdvw_SearchCrest;
                this.gdctrl_SearchCrest.DataSource = dt;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Activate brings this form forward again once the wait dialog has closed.
                if (_waitform != null)
                {
                    _waitform.Close();
                    this.Activate();
                }
            }
        }

        private void bandGdvw_SearchCrest_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs while a check cell is being changed. It maps the cell back to its crest, updates
        /// that crest's IsShowLabel, then asks the owner to redraw.
        /// </summary>
        private void bandGdvw_SearchCrest_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The field name carries the curve suffix: ColSel2 gives "2", which selects
            // WaveCrestId2 from the same data row.
            string colIdx = e.Column.FieldName.Trim().Replace("ColSel", "").Trim();
            object objWaveCrestId = (bandGdvw_SearchCrest as DevExpress.XtraGrid.Views.Base.ColumnView).GetDataRow(e.RowHandle)["WaveCrestId" + colIdx];
            // Padding rows of a shorter curve hold DBNull, which is not null. Its ToString is
            // empty, so TryParse fails and nothing is changed.
            if (objWaveCrestId != null)
            {
                int wavecrestid = 0;
                if (int.TryParse(objWaveCrestId.ToString(),out wavecrestid))
                {
                    // Searches the curves in list order and updates only the first crest whose id
                    // matches, then stops.
                    foreach (CurveWaveCrest cw in CurveWaveCrestList)
                    {
                        List<Row_WaveCrest> row = cw.CurveWaveCrestList.Where((a) => { return a.WaveCrestId == wavecrestid; }).ToList();
                        if (row != null && row.Count > 0)
                        {
                            // e.Value is the editor's 1 or 0.
                            row[0].IsShowLabel = int.Parse(e.Value.ToString());
                            break;
                        }
                    }
                    // Only an owner of type FrmMainATR is told to redraw. With any other owner the
                    // list still changes, but no chart refresh happens here.
                    if (this.Owner is FrmMainATR)
                    {
                        (this.Owner as FrmMainATR).RefreshChartByUserChecked(this.CurveWaveCrestList);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid as HTML. Nothing happens for a null or empty list or a cancelled
        /// dialog, and the first curve's title is the suggested file name.
        /// </summary>
        private void HtmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.CurveWaveCrestList == null)
            {
                return;
            }
            if (this.CurveWaveCrestList.Count == 0)
            {
                return;
            }

            SaveFileDialog sfg = new SaveFileDialog();
            sfg.RestoreDirectory = true;
            sfg.Filter = "Html Files|*.html";
            sfg.FileName = this.CurveWaveCrestList[0].CurveTitle;
            sfg.CheckPathExists = true;
            if (sfg.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(sfg.FileName))
            {
                (bandGdvw_SearchCrest as DevExpress.XtraGrid.Views.Base.ColumnView).ExportToHtml(sfg.FileName);
            }
        }

        /// <summary>
        /// Same flow as the HTML export, writing a PDF. An exception is shown to the user in a
        /// message box.
        /// </summary>
        private void PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CurveWaveCrestList == null)
                {
                    return;
                }
                if (this.CurveWaveCrestList.Count == 0)
                {
                    return;
                }
                SaveFileDialog sfg = new SaveFileDialog();
                sfg.RestoreDirectory = true;
                sfg.Filter = "PDF Files|*.pdf";
                sfg.FileName = this.CurveWaveCrestList[0].CurveTitle;
                sfg.CheckPathExists = true;
                if (sfg.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(sfg.FileName))
                {
                    (bandGdvw_SearchCrest as DevExpress.XtraGrid.Views.Base.ColumnView).ExportToPdf(sfg.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow, writing the grid view as CSV with the first curve's title as the suggested
        /// name.
        /// </summary>
        private void CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CurveWaveCrestList == null)
                {
                    return;
                }
                if (this.CurveWaveCrestList.Count == 0)
                {
                    return;
                }
                SaveFileDialog sfg = new SaveFileDialog();
                sfg.RestoreDirectory = true;
                sfg.Filter = "csv Files|*.csv";
                sfg.FileName = this.CurveWaveCrestList[0].CurveTitle;
                sfg.CheckPathExists = true;
                if (sfg.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(sfg.FileName))
                {
                    (bandGdvw_SearchCrest as DevExpress.XtraGrid.Views.Base.ColumnView).ExportToCsv(sfg.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Same flow, writing the grid view as an .xlsx workbook.
        /// </summary>
        private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CurveWaveCrestList == null)
                {
                    return;
                }
                if (this.CurveWaveCrestList.Count == 0)
                {
                    return;
                }
                SaveFileDialog sfg = new SaveFileDialog();
                sfg.RestoreDirectory = true;
                sfg.Filter = "Excel Files|*.xlsx";
                sfg.FileName = this.CurveWaveCrestList[0].CurveTitle;
                sfg.CheckPathExists = true;
                if (sfg.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(sfg.FileName))
                {
                    (bandGdvw_SearchCrest as DevExpress.XtraGrid.Views.Base.ColumnView).ExportToXlsx(sfg.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


    }
}
