/*
 * Keeps the spectrum chart, the measurement-history grid and the device connection in step on the
 * main form. The dark-subtraction toggle rebuilds ccddata and redraws the chart. The history grid
 * is filled from Raman_History.txt, and clicking a row plots the spectrum whose file name sits in
 * that row's ninth column. timer2 polls the USB device, opens it, reads the module serial, sets
 * CCD_DATA_PACK_SIZE and the integration-time controls from that serial, and only then starts
 * timer1. Double-clicking the chart in mark mode adds a text-and-arrow pair that undo removes and
 * redo rebuilds from x_save and y_save.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using LiteDB;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace WelraNor
{
    public partial class Form1 : Form
    {
        #region [2] 曲线刷新


        /// <summary>
        /// Rebuilds the whole ccddata array from the raw frame whenever the subtraction radio
        /// button changes. It then redraws through Refesh_Graph. KRaw, KDark and referencedata must
        /// each be at least ccddata.Length long, because ccddata sets the loop bound. If an index
        /// is out of range, the empty catch stops the method with ccddata partly rewritten and the
        /// graph not redrawn.
        /// </summary>
        private void rB_darksubtracted_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A value of 1 means a spectrum loaded from file is on screen, so its data is left
                // untouched.
                if (load_file_flag == 1)
                {
                    return;
                }

                // The manual option subtracts the reference frame held in referencedata. Otherwise
                // the dark frame in KDark is subtracted.
                if (ManualDeductDark.Checked)   //手动加载
                {
                    if (rB_darksubtracted.Checked)
                    {
                        for (int i = 0; i < ccddata.Length; i++)
                        {
                            ccddata[i] = KRaw[i] - referencedata[i];//expend
                        }
                    }

                }
                else  //自动加载
                {
                    if (rB_darksubtracted.Checked)
                    {
                        for (int i = 0; i < ccddata.Length; i++)
                        {
                            ccddata[i] = KRaw[i] - KDark[i];    //暗噪音
                        }
                    }
                }

                // value_add is added only when subtraction is checked. Example: KRaw 1200,
                // KDark 200, value_add 50 gives 1050.
                if (rB_darksubtracted.Checked)
                {
                    for (int i = 0; i < ccddata.Length; i++)
                    {
                        ccddata[i] = ccddata[i] + value_add;
                    }
                }

                // If the button is unchecked, nothing above runs, so ccddata is redrawn with
                // whatever values it already held.
                Refesh_Graph();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Offers to clear the history once the grid holds exactly 1500 rows. A count above or
        /// below 1500 does nothing, so the check depends on being run as each row arrives.
        /// </summary>
        private void cleardatagridview()
        {
            if (dataGridView1.Rows.Count == 1500)
            {
                string str1, str2, str3;
                // lan 0 selects English text; any other value selects Chinese.
                if (lan == 0)
                {
                    str1 = "More than 1500 historical records have been cleared?";
                    str2 = "Message";
                    // The file keeps a single DataTable column whose header is the nine field
                    // names joined by '%', matching how each row is joined below.
                    str3 = "User Note%Integral Time(ms)%Laser Power(mW)%Refrigeration%Baseline Correction%Scan Mode%Average Time%Smooth Switch%Test Time";
                }
                else
                {
                    str1 = "历史记录已超过1500条，是否清空？";
                    str2 = "提示";
                    str3 = "用户备注%积分时间(ms)%激光功率(mW)%制冷%基线矫正%采集模式%平均次数%平滑开关%测试时间";
                }

                if (MessageBox.Show(str1, str2, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {

                    try
                    {
                        // The flag tells the code after SaveTxT to empty the file at historypath
                        // as well. Unbinding the grid removes its bound rows before they are read
                        // below.
                        清空记录_Flag = true;
                        this.dataGridView1.DataSource = null;
                    }

                    catch { }

                    Application.DoEvents();
                    DataTable dt = new DataTable();
                    string filename = @"Raman_History.txt";
                    // The table has a single string column, so each record is stored as one
                    // '%'-joined string.
                    dt.Columns.Add(str3, System.Type.GetType("System.String"));

                    int dataGridViewColumnCount = this.dataGridView1.ColumnCount;
                    int dataGridViewRowCount = this.dataGridView1.Rows.Count;

                    // The loop counter is an Int16, so this relies on the grid holding far fewer
                    // than 32768 rows.
                    for (Int16 i = 0; i < dataGridViewRowCount; i++)
                    {
                        Application.DoEvents();
                        String dataStr1 = this.dataGridView1.Rows[i].Cells[0].Value.ToString();
                        String dataStr2 = this.dataGridView1.Rows[i].Cells[1].Value.ToString();
                        String dataStr3 = this.dataGridView1.Rows[i].Cells[2].Value.ToString();
                        String dataStr4 = this.dataGridView1.Rows[i].Cells[3].Value.ToString();
                        String dataStr5 = this.dataGridView1.Rows[i].Cells[4].Value.ToString();
                        String dataStr6 = this.dataGridView1.Rows[i].Cells[5].Value.ToString();
                        String dataStr7 = this.dataGridView1.Rows[i].Cells[6].Value.ToString();
                        String dataStr8 = this.dataGridView1.Rows[i].Cells[7].Value.ToString();
                        String dataStr9 = this.dataGridView1.Rows[i].Cells[8].Value.ToString();
                        string split_str = "%";
                        String DataStrTotal = dataStr1 + split_str + dataStr2 + split_str + dataStr3 + split_str + dataStr4 + split_str + dataStr5 + split_str + dataStr6 + split_str + dataStr7 + split_str + dataStr8 + split_str + dataStr9;

                        // A row whose nine cells are all empty joins into eight '%' separators and
                        // nothing else, so blank rows are left out of the file.
                        if (DataStrTotal != "%%%%%%%%")
                        {
                            dt.Rows.Add(new object[]{DataStrTotal});
                        }

                    }
                    // This path passes false as the last argument, while the save button passes
                    // true.
                    SpectraIdentification.SaveTxT(dt, filename, false);

                    // Clearing runs only once SaveTxT has returned, and the flag is reset first,
                    // so an exception in ClearTxt is swallowed with the flag already false.
                    if (清空记录_Flag)
                    {
                        try
                        {
                            清空记录_Flag = false;
                            fileops.ClearTxt(SpectraIdentification.historypath);
                        }
                        catch { }

                    }

                }
            }
        }

        /// <summary>
        /// Rebinds the grid to a fresh read of Raman_History.txt and then sets which columns can be
        /// edited and sorted. The first grid row shown is the newest by test-time text.
        /// </summary>
        private void displaydataGridView()
        {
            Application.DoEvents();
            dataGridView1.DataSource = null;
            // Setting DataSource to null first makes the grid drop its old columns before the new
            // source is bound.
            dataGridView1.DataSource = SpectraIdentification.Opendatatxt(@"Raman_History.txt");

            int dataGridViewColumnCount = dataGridView1.ColumnCount;
            int dataGridViewRowCount = dataGridView1.Rows.Count;

            // With 9 columns, columns 2 through 6 become read-only, while the note, integration
            // time, smoothing switch and test time stay editable.
            for (int i = 2; i < dataGridViewColumnCount - 2; i++)
                this.dataGridView1.Columns[i].ReadOnly = true;

            // Every column except the last is made unsortable; column 8 is then given its own sort
            // mode below.
            for (int j = 0; j < dataGridViewColumnCount - 1; j++)
            {
                this.dataGridView1.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            try
            {
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;  //根据内容自动调整列宽
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;

                //设置按 DataGridView 列的字母顺序进行排序
                this.dataGridView1.Columns[8].SortMode = DataGridViewColumnSortMode.Automatic;
                // The test-time column is sorted descending as text. If the grid has fewer than
                // nine columns, this throws, and the catch also skips the row alignment below.
                this.dataGridView1.Sort(this.dataGridView1.Columns[8], ListSortDirection.Descending);
                this.dataGridView1.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            }
            catch { }
        }

        /// <summary>
        /// Keeps row headers showing a 1-based position. For example, if 2 rows are added at index
        /// 4, they get headers 5 and 6, and every later row is renumbered from 7 up.
        /// </summary>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Application.DoEvents();
            try
            {
                for (int i = 0; i < e.RowCount; i++)
                {
                    this.dataGridView1.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dataGridView1.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                }
                // The rows after the inserted block have shifted down, so their header numbers are
                // rewritten too.
                for (int i = e.RowIndex + e.RowCount; i < dataGridView1.Rows.Count; i++)
                {
                    this.dataGridView1.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
            }
            catch { }
        }

        /// <summary>
        /// Renumbers headers from the removal point to the end, so the numbers stay continuous once
        /// rows are gone. An empty grid needs no numbers.
        /// </summary>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            Application.DoEvents();
            try
            {
                if (dataGridView1.Rows.Count != 0)
                {
                    for (int i = 0; i < e.RowCount; i++)
                    {
                        this.dataGridView1.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        this.dataGridView1.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                    }
                    for (int i = e.RowIndex + e.RowCount; i < dataGridView1.Rows.Count; i++)
                    {
                        this.dataGridView1.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        this.dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Plots one stored spectrum into the next curve slot and copies its intensities into
        /// ccddata, so later processing works on the history spectrum. It returns nothing;
        /// writecount ends as the number of points actually plotted.
        /// </summary>
        private void Refesh_Graph_History(double[] xdata, double[] ydata)
        {
            // The ten spare entries cover the pixel-mode branch, which can write one more point
            // than CCD_DATA_PACK_SIZE.
            double[] x1 = new double[ydata.Length + 10];
            writecount = 0;

            try
            {
                Application.DoEvents();
                myPane.YAxis.Scale.MagAuto = false;

                // The curve slot cycles through CurveList. The spectrum replaces whatever that
                // slot held before.
                int num_cur = NumGraph_cur % NumGraphs;
                LineItem line = (LineItem)myPane.CurveList[num_cur];
                line.Clear();

                // Removing all graph objects also deletes every chart mark, so undo has nothing
                // left to remove after a replot.
                myPane.GraphObjList.Clear();   //刷新绘图时候两行代码消除标记TextObj的化烟点

                IPointListEdit spectral = (IPointListEdit)line.Points;
                spectral.Clear();

                for (int i = 0; i < ydata.Length; i++)
                {
                    double y = ydata[i];

                    // Only the first CCD_DATA_PACK_SIZE values are copied, which keeps ccddata
                    // within the current device's pixel count.
                    if (i < CCD_DATA_PACK_SIZE)
                    {
                        ccddata[i] = ydata[i];
                    }

                    double x = 0;
                    // When xpixel is 2, the x axis uses wavelength values. Points are plotted only
                    // when x lies between 100 and 8000 inclusive, so a point at 95.0 is kept in
                    // xwavelen but not drawn.
                    if (xpixel == 2)
                    {
                        x = xdata[i];
                        xwavelen[i] = xdata[i];  //外存

                        if (x >= 100 && x <= 8000)
                        {
                            x1[writecount] = x;
                            writecount++;
                            spectral.Add(x, y);
                        }
                    }
                    else if (i <= CCD_DATA_PACK_SIZE)
                    {
                        // In pixel mode, x is the array index, and indices 0 through
                        // CCD_DATA_PACK_SIZE inclusive are plotted.
                        x = i; 
                        x1[writecount] = x;
                        writecount++;
                        spectral.Add(x, y);
                    }

                }
                zed1.AxisChange();
                // The chart is redrawn through Invoke so the repaint runs on the control's own
                // thread.
                Invoke(new EventHandler(delegate
                {
                    zed1.Refresh();
                }));

                // With NumGraphs 3, NumGraph_cur runs 0, 1, 2, 3 and then resets to 0. The modulo
                // above maps the value 3 onto curve slot 0.
                if (NumGraph_cur == NumGraphs)
                {
                    NumGraph_cur = 0;
                    lastnumgraphs = true;
                }
                else
                {
                    NumGraph_cur++;
                    lastnumgraphs = false;
                }
            }

            catch { }

        }


        /// <summary>
        /// Clicking any cell loads the spectrum file named in its row's column 8 and plots it. A
        /// missing or unreadable file is swallowed, and the chart stays as it was.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Application.DoEvents();
            try
            {
                int i = dataGridView1.CurrentCell.RowIndex;
                string filename = dataGridView1.Rows[i].Cells[8].Value.ToString();
                // The arrays are sized for 3648 points and passed by ref, so the loader can
                // replace them with arrays of another length.
                double[] datax = new double[3648];
                double[] datay = new double[3648];
                SpectraIdentification.LoadXYData_New(filename, ref datax, ref datay);
                Refesh_Graph_History(datax, datay);
            }
            catch { }
        }

        /// <summary>
        /// Opens the about window without blocking the main form.
        /// </summary>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            关于界面 Abt = new 关于界面();
            Abt.Show();
        }
        
        /// <summary>
        /// Writes the grid's current rows back to Raman_History.txt, passing true to SaveTxT. Any
        /// edits or deletions made in the grid reach the file only through this button.
        /// </summary>
        private void bt保存编辑_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            DataTable dt = new DataTable();
            string filename = @"Raman_History.txt";

            if (lan == 0)
            {
                dt.Columns.Add("User Note%Integral Time(ms)%Laser Power(mW)%Refrigeration%Baseline Correction%Scan Mode%Average Time%Smooth Switch%Test Time", System.Type.GetType("System.String"));
            }
            else
            {
                dt.Columns.Add("用户备注%积分时间(ms)%激光功率(mW)%制冷%基线矫正%采集模式%平均次数%平滑开关%测试时间", System.Type.GetType("System.String"));
            }

            int dataGridViewRowCount = this.dataGridView1.Rows.Count;
            int dataGridViewColumnCount = this.dataGridView1.ColumnCount;



            for (Int16 i = 0; i < dataGridViewRowCount; i++)
            {
                Application.DoEvents();
                String dataStr1 = this.dataGridView1.Rows[i].Cells[0].Value.ToString();
                String dataStr2 = this.dataGridView1.Rows[i].Cells[1].Value.ToString();
                String dataStr3 = this.dataGridView1.Rows[i].Cells[2].Value.ToString();
                String dataStr4 = this.dataGridView1.Rows[i].Cells[3].Value.ToString();
                String dataStr5 = this.dataGridView1.Rows[i].Cells[4].Value.ToString();
                String dataStr6 = this.dataGridView1.Rows[i].Cells[5].Value.ToString();
                String dataStr7 = this.dataGridView1.Rows[i].Cells[6].Value.ToString();
                String dataStr8 = this.dataGridView1.Rows[i].Cells[7].Value.ToString();
                String dataStr9 = this.dataGridView1.Rows[i].Cells[8].Value.ToString();
                string split_str = "%";
                String DataStrTotal = dataStr1 + split_str + dataStr2 + split_str + dataStr3 + split_str + dataStr4 + split_str + dataStr5 + split_str + dataStr6 + split_str + dataStr7 + split_str + dataStr8 + split_str + dataStr9;

                if (DataStrTotal != "%%%%%%%%")
                {
                    dt.Rows.Add(new object[]{DataStrTotal});
                }

            }
            SpectraIdentification.SaveTxT(dt, filename, true);

            // If a clear was requested earlier through the clear-history button, the file at
            // historypath is emptied after saving and the request is dropped.
            if (清空记录_Flag)
            {
                try
                {
                    清空记录_Flag = false;
                    fileops.ClearTxt(SpectraIdentification.historypath);
                }
                catch { }

            }
        }

        /// <summary>
        /// Deletes the rows of the selected cells from the grid's table (Mono's grid does not pass
        /// its own row removal on to a bound table); the file changes only when the save button runs.
        /// </summary>
        private void bt选中删除_Click(object sender, EventArgs e)
        {
            try
            {
                // Distinct makes a row with several selected cells be deleted once. ToList fixes
                // the list first, so deletions do not disturb the enumeration. Rows that are not
                // DataRowView items throw in the cast and are swallowed.
                foreach (DataRowView row in dataGridView1.SelectedCells.Cast<DataGridViewCell>().Select(c => c.OwningRow.DataBoundItem).Distinct().ToList())
                {
                    row.Delete();
                }
            }
            catch { }
        }

        /// <summary>
        /// Only unbinds the grid. Unlike the clear-history button, it does not set 清空记录_Flag, so
        /// saving afterwards rewrites the history file but leaves historypath alone.
        /// </summary>
        private void bt全部删除_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count != 0)
                {
                    this.dataGridView1.DataSource = null;
                }

            }
            catch { }

        }

        /// <summary>
        /// The context-menu entries here forward to the matching main-menu handlers, passing sender
        /// and e unchanged.
        /// </summary>
        private void 加载光谱数据toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            loadSpectraFileToolStripMenuItem_Click(sender, e);
        }

        private void 保存最近数据toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            保存最近光谱数据ToolStripMenuItem_Click(sender, e);
        }

        private void 保存所有数据toolStripMenuItem_Click(object sender, EventArgs e)
        {
            保存所有光谱数据ToolStripMenuItem_Click(sender, e);
        }

        private void 打印谱图toolStripMenuItem_Click(object sender, EventArgs e)
        {
            打印ToolStripMenuItem_Click(sender, e);
        }

        private void 复制最近数据toolStripMenuItem_Click(object sender, EventArgs e)
        {
            复制最近光谱数据ToolStripMenuItem_Click(sender, e);
        }

        private void 复制所有数据toolStripMenuItem_Click(object sender, EventArgs e)
        {
            复制所有光谱数据ToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Empties the grid and marks the history for clearing. The file at historypath is emptied
        /// only when the save button runs next.
        /// </summary>
        private void bt_清空历史记录_Click(object sender, EventArgs e)
        {
            
            try
            {
                清空记录_Flag = true;
                this.dataGridView1.DataSource = null;
            }
            catch { }
        }
        /// <summary>
        /// Polls the device on each tick. If the device reports connected, the tick only checks
        /// that the USB device can still be found. If it reports disconnected, the tick tries to
        /// open it and configure the form for the detected module.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            Application.DoEvents();
            //获取设备信息
            string USN_No1 = null;

            try
            {
                // In this first check, any exception is swallowed and the tick falls through to
                // the status check below.
                if (serial_ops.Get_Device_Status())             //已经连接设备
                {

                    // The two numbers are passed through to WhoUsbDevice as given. A null result
                    // means no matching device was found, so the run is stopped and the port is
                    // marked closed.
                    USN_No1 = serial_ops.WhoUsbDevice(1155, 22336);
                    if (USN_No1 == null)
                    {
                        Serial.Is_Device_Open = false;
                        stop_run_Click_1(sender, e);

                        if (listBox11.Items.Count != 0)
                        {
                            listBox11.Items.Clear();
                        }

                        if (lan == 0)
                        {
                            listBox11.Items.Add("Device connection failed！");
                        }
                        else
                        {
                            listBox11.Items.Add("设备连接失败！");
                        }
                        return;
                    }

                }
            }
            catch { }


            // The status is read again here. After a successful first check it is still true, so
            // reconnection runs only for a device not yet open.
            if (serial_ops.Get_Device_Status() == false)
            {
                try
                {
                    USN_No1 = serial_ops.WhoUsbDevice(1155, 22336);
                    // A failed open shows a message and stops the run. timer1 is started only when
                    // this tick gets through to the end of the try block.
                    if (serial_ops.Serial_Port_Open(USN_No1) == false)  //1155,22336
                    {
                        if (listBox11.Items.Count != 0)
                        {
                            listBox11.Items.Clear();
                        }

                        if (lan == 0)
                        {
                            listBox11.Items.Add("The device failed to connect and was disconnected!");
                        }
                        else
                        {
                            listBox11.Items.Add("设备连接失败,已断开！");
                        }

                        stop_run_Click_1(sender, e);


                        return;
                    }

                    // The calibration window is created, shown and hidden at once, so it is
                    // constructed without being left on screen.
                    WaveLengthCal k = new WaveLengthCal();
                    k.Show();
                    k.Hide();

                    string ModuleSN = "";
                    // The serial is read twice with short delays, and only the second read is
                    // kept.
                    Delay_Ms(2);
                    data_packet_ops.Read_ModuleSN(ref ModuleSN);
                    Delay_Ms(2);
                    data_packet_ops.Read_ModuleSN(ref ModuleSN);
                    // Only the first seven characters decide the model. A serial shorter than
                    // seven characters throws here, which goes to the catch that reports the
                    // device as disconnected.
                    ModuleSN = ModuleSN.Substring(0, 7);
                    // This model sets atpflag, uses 2068 pixels, and does not set
                    // Open_Device.opendeviceflag the way the other branches do.
                    if (ModuleSN == "ATP5020")
                    {
                        CCD_DATA_PACK_SIZE = 2068;
                        atpflag = true;
                        textBox1.Visible = true;
                        atp6500time.Visible = false;
                        if (lan == 0)
                        {
                            label3.Text = "Integral Time(ms)";
                            label17.Text = "[1 - 3600000]";
                        }
                        else
                        {
                            label3.Text = "积分时间(ms)";
                            label17.Text = "[1 - 3600000]";
                        }
                    }
                    else if (ModuleSN == "ATR3000")
                    {
                        // The pixel counts are 2048 here, 3648 for ATR2000, 512 for the 8217
                        // models and 1024 for the 6500 models.
                        CCD_DATA_PACK_SIZE = 2048;
                        Delay_Ms(50);
                        Open_Device.opendeviceflag = true;
                        textBox1.Visible = true;
                        atp6500time.Visible = false;
                        if (lan == 0)
                        {
                            label3.Text = "Integral Time(ms)";
                            label17.Text = "[1 - 3600000]";
                        }
                        else
                        {
                            label3.Text = "积分时间(ms)";
                            label17.Text = "[1 - 3600000]";
                        }
                    }
                    else if (ModuleSN == "ATR2000")
                    {
                        CCD_DATA_PACK_SIZE = 3648;
                        Delay_Ms(50);
                        Open_Device.opendeviceflag = true;
                        textBox1.Visible = true;
                        atp6500time.Visible = false;
                        if (lan == 0)
                        {
                            label3.Text = "Integral Time(ms)";
                            label17.Text = "[1 - 3600000]";
                        }
                        else
                        {
                            label3.Text = "积分时间(ms)";
                            label17.Text = "[1 - 3600000]";
                        }
                    }

                    else if (ModuleSN == "ATR8217" || ModuleSN == "ATP8217")
                    {
                        CCD_DATA_PACK_SIZE = 512;
                        Delay_Ms(50);
                        Open_Device.opendeviceflag = true;
                        textBox1.Visible = true;
                        atp6500time.Visible = false;
                        if (lan == 0)
                        {
                            label3.Text = "Integral Time(ms)";
                            label17.Text = "[1 - 3600000]";
                        }
                        else
                        {
                            label3.Text = "积分时间(ms)";
                            label17.Text = "[1 - 3600000]";
                        }
                    }
                    else if (ModuleSN == "ATR6500" || ModuleSN == "ATP6500")
                    {
                        // The 6500 models also set atp6500_cool. They take integration time in
                        // seconds within 0.1 to 3600.0, so the millisecond textBox1 is swapped for
                        // the atp6500time control.
                        CCD_DATA_PACK_SIZE = 1024;
                        Delay_Ms(50);
                        Open_Device.opendeviceflag = true;
                        Open_Device.atp6500_cool = true;
                        if (lan == 0)
                        {
                            label3.Text = "Integral Time(s)";
                            label17.Text = "[0.1 - 3600.0]";
                        }
                        else
                        {
                            label3.Text = "积分时间(s)";
                            label17.Text = "[0.1 - 3600.0]";
                        }
                        textBox1.Visible = false;
                        atp6500time.Visible = true;
                    }
                    else
                    {
                        // An unknown model keeps the CCD_DATA_PACK_SIZE already set and gets the
                        // millisecond controls.
                        Delay_Ms(50);
                        Open_Device.opendeviceflag = true;
                        textBox1.Visible = true;
                        atp6500time.Visible = false;
                        if (lan == 0)
                        {
                            label3.Text = "Integral Time(ms)";
                            label17.Text = "[1 - 3600000]";
                        }
                        else
                        {
                            label3.Text = "积分时间(ms)";
                            label17.Text = "[1 - 3600000]";
                        }
                    }
                }

                catch
                {
                    if (listBox11.Items.Count != 0)
                    {
                        listBox11.Items.Clear();
                    }

                    if (lan == 0)
                    {
                        listBox11.Items.Add("The device failed to connect and was disconnected!");
                    }
                    else
                    {
                        listBox11.Items.Add("设备连接失败，已断开！");
                    }

                    stop_run_Click_1(sender, e);
                    return;
                }
                // Acquisition polling starts only after the module serial has been read and the
                // form configured for it.
                timer1.Start();
            }
        }

        #region MyRegion

        /// <summary>
        /// Converts the double-clicked screen point into data coordinates and stores them in x_save
        /// and y_save. These fields are written on every double-click inside a chart rectangle,
        /// even with mark mode off, so redo later uses the last double-clicked position.
        /// </summary>
        private void zed1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PointF pt = new PointF(e.X, e.Y);
            // 找到Point所在的GraphPane对象
            GraphPane pane = ((ZedGraphControl)sender).MasterPane.FindChartRect(pt);
            // 让MyGraphPane指向找到的对象
            if (pane != null)
            {
                {
                    // 将mouse的position转换为实际数据
                    pane.ReverseTransform(pt, out x_save, out y_save);
                    // The label shows x to one decimal place and y as a whole number. For example,
                    // 1001.37 and 2345.6 give "(1001.4 , 2346)".
                    TextObj text = new TextObj("(" + x_save.ToString("f1") + " , " + y_save.ToString("f0") + ")", x_save, y_save,
                           CoordType.AxisXYScale, AlignH.Left, AlignV.Center);
                    // A mark is added only in mark mode. The text is added before the arrow, and
                    // undo relies on that order when it removes the last two objects.
                    if (cleartextflag)
                    {
                        text.ZOrder = ZOrder.A_InFront;//字体在图形的前面
                        text.FontSpec.Border.IsVisible = false;
                        text.FontSpec.Fill.IsVisible = false;//使字体的填充的东西不可现（字体后面有一个白框）
                        text.FontSpec.Angle = 90;//设置字体倾斜角度
                        text.FontSpec.Size = 14f;//字体大小
                        text.FontSpec.FontColor = Color.Red;//字体颜色
                        myPane.GraphObjList.Add(text);
                        // The arrow starts and ends at the same point, so only its arrowhead of
                        // size 12 marks the position.
                        ArrowObj arrow = new ArrowObj(Color.Red, 12, x_save, y_save, x_save, y_save);
                        myPane.GraphObjList.Add(arrow);
                        toolStripMenuItem撤销.Enabled = true;
                        toolStripMenuItem回退.Enabled = false;

                    }
                    zed1.AxisChange();

                    zed1.Refresh();
                }

            }
        }

        /// <summary>
        /// Toggles mark mode. Turning it off disables undo and redo but leaves existing marks on
        /// the chart.
        /// </summary>
        private void toolStripMenuItem标记_Click(object sender, EventArgs e)
        {
            cleartextflag = !cleartextflag;
            if (cleartextflag)
            {
                toolStripMenuItem标记.BackColor = Color.Silver;
            }

            else
            {
                toolStripMenuItem标记.BackColor = Color.Transparent;
                toolStripMenuItem撤销.Enabled = false;
                toolStripMenuItem回退.Enabled = false;
            }
        }
        private void toolStripMenuItem撤销_Click(object sender, EventArgs e)
        {
            //去掉标记文字和箭头
            try
            {
                toolStripMenuItem撤销.Enabled = false;

                // This removes the last two graph objects, which are the arrow and then the text
                // when a mark was added last. With fewer than two objects, RemoveAt(-1) throws and
                // the catch leaves the buttons as they are.
                for (int i = 0; i < 2; i++)
                {
                    int num = myPane.GraphObjList.Count;
                    myPane.GraphObjList.RemoveAt(num - 1);   //从后面减去元素
                }

                zed1.AxisChange();
                zed1.Refresh();
                // Undo and redo each disable themselves, so only one step back and one step
                // forward are possible.
                toolStripMenuItem回退.Enabled = true;
            }
            catch { }

        }
        /// <summary>
        /// Rebuilds a mark at x_save and y_save with the same text style and arrow as a
        /// double-click, in the same text-then-arrow order.
        /// </summary>
        private void toolStripMenuItem回退_Click(object sender, EventArgs e)
        {
            try
            {
                toolStripMenuItem回退.Enabled = false;
                TextObj text = new TextObj("(" + x_save.ToString("f1") + " , " + y_save.ToString("f0") + ")", x_save, y_save,
                       CoordType.AxisXYScale, AlignH.Left, AlignV.Center);

                text.ZOrder = ZOrder.A_InFront;//字体在图形的前面
                text.FontSpec.Border.IsVisible = false;
                text.FontSpec.Fill.IsVisible = false;//使字体的填充的东西不可现（字体后面有一个白框）
                text.FontSpec.Angle = 90;//设置字体倾斜角度
                text.FontSpec.Size = 14f;//字体大小
                text.FontSpec.FontColor = Color.Red;//字体颜色
                myPane.GraphObjList.Add(text);
                ArrowObj arrow = new ArrowObj(Color.Red, 12, x_save, y_save, x_save, y_save);
                myPane.GraphObjList.Add(arrow);

                zed1.AxisChange();
                zed1.Refresh();
                toolStripMenuItem撤销.Enabled = true;
            }
            catch { }

        }

        /// <summary>
        /// The tooltip is attached to the whole menu strip and not to the single item, so it shows
        /// over any part of the menu.
        /// </summary>
        private void toolStripMenuItem标记_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            this.p.ShowAlways = true;
            if (lan == 0)
            {
                p.SetToolTip(this.menuStrip1, "Mark");
            }
            else
            {
                p.SetToolTip(this.menuStrip1, "标记");
            }

        }



        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；
        /// 否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is null when the form has none, so it is disposed
            // only when present. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
