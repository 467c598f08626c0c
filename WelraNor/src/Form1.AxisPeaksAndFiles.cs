/*
 * Handles the spectrometer main window's menu and button actions for choosing the x-axis unit,
 * marking peaks, loading spectrum text files into curve slots, switching interface language and
 * showing acquisition progress. Pixel indices become wavelengths through a calibration polynomial,
 * and wavelengths become Raman shifts against a 785 nm line. The results live in xwavelen,
 * mirrored into xwavelen_save, and xpixel records which unit is active. Curves on myPane are slots
 * 0 to NumGraphs-1, and NumGraph_cur says where the next file load starts; peak labels are text
 * and arrow objects in myPane.GraphObjList, cleared whenever the unit or the curve data change.
 * timer1 polls the shared flags set_result, adddataflag and Open_Device.opendeviceflag to drive
 * the progress bar and to react to curve-count changes and device connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ZedGraph;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using System.Threading;
using System.Diagnostics;
using WelraNor;

namespace WelraNor
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Opens the device parameter window only when serial_ops reports an open device. Otherwise
        /// it shows the not-open message, in English when lan is 0 and in Chinese for any other
        /// value, and returns.
        /// </summary>
        private void deviceParametersSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!serial_ops.Get_Device_Status())
            {
                if (lan == 0)
                {
                    MessageBox.Show("Device is not open,please Open Device Frist", "Message");
                    return;
                }
                MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                return;
            }
            Device_Parameters_Set frm = new Device_Parameters_Set();
            frm.Show();
        }









        /// <summary>
        /// Fills xwavelen with Raman shifts, keeping only values from 100 to 8000 cm⁻¹. Slots that
        /// fall outside that range are set to -1. writecount counts the slots
        /// written, not their positions.
        /// </summary>
        private void Do_Pixel_To_Wavelength()
        {
            double wavenum = 0;
            writecount = 0;
            for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
            {
                double wavelength = Pixel_To_WaveWavelength((double)i);
                // wavenum is declared outside the loop and is recomputed only when the wavelength
                // is at least 785 nm. A pixel below that line therefore tests the value left from
                // the previous pixel, or 0 before any was computed, and 0 falls under 100 and
                // gives -1.
                if (wavelength >= 785)
                {
                    wavenum = waveLength2waveNumber(wavelength);
                }
                if (wavenum >= 100 && wavenum <= 8000)
                {
                    xwavelen[i] = wavenum;
                    writecount++;
                }
                else
                {
                    xwavelen[i] = -1;
                }
            }
        }

        /// <summary>
        /// Evaluates the calibration polynomial coneff[0] + coneff[1]·p + … + coneff[n-1]·p^(n-1)
        /// by Horner's rule, with n = WaveLengthCal.nPeakNumber. For n = 3 it forms coneff[2]·p,
        /// then (coneff[2]·p + coneff[1])·p, then adds coneff[0]. With n = 2 the loop does not run
        /// and the result is the line coneff[1]·p + coneff[0]; the menu handlers refuse n below 2.
        /// </summary>
        private double Pixel_To_WaveWavelength(double pixel)
        {
            int nPNumber = WaveLengthCal.nPeakNumber;
            double fwavelength = WaveLengthCal.coneff[nPNumber - 1] * pixel;
            double fwavelength1 = 0;

            // Stops before index 0 because the constant term is added after the loop, without
            // another multiplication by pixel.
            for (int i = nPNumber - 2; i > 0; i--)
            {
                // 拟合后的结果
                fwavelength1 = (fwavelength + WaveLengthCal.coneff[i]) * pixel;
                fwavelength = fwavelength1;
            }

            fwavelength += WaveLengthCal.coneff[0];
            return fwavelength;
        }




        /// <summary>
        /// Converts a wavelength in nm to a shift in cm⁻¹ against a 785 nm line as 10^7/785 −
        /// 10^7/λ. For λ = 850 this is 12738.85 − 11764.71 ≈ 974.1 cm⁻¹, and wavelengths shorter
        /// than 785 give negative shifts. The arithmetic runs in decimal; a length of 0 would
        /// divide by zero, but Do_Pixel_To_Wavelength only passes values of 785 or more.
        /// </summary>
        private double waveLength2waveNumber(double length)
        {
            decimal value = new decimal(10000000);

            decimal laser = new decimal(785);
            decimal wavelen = (decimal)length;

            return (double)(value / laser - value / wavelen);
        }

        /// <summary>
        /// Sets the x-axis title and a fixed range for the unit in xpixel (1 pixel, 2 wavenumber, 3
        /// wavelength) and ticks the matching menu item. All three items are unchecked first so
        /// that one is left ticked. Any other xpixel value leaves none ticked and the axis
        /// unchanged. The pixel range ends 400 past CCD_DATA_PACK_SIZE.
        /// </summary>
        private void updata_xaxis()
        {

            pixelToolStripMenuItem.Checked = false;
            waveNumberToolStripMenuItem.Checked = false;
            波长ToolStripMenuItem.Checked = false;
            switch (xpixel)
            {
                case 1:
                    pixelToolStripMenuItem.Checked = true;
                    if (lan == 0)
                    {
                        myPane.XAxis.Title.Text = "Pixel";
                    }
                    else
                    {
                        myPane.XAxis.Title.Text = "像素";
                    }
                    myPane.XAxis.Scale.Min = 0;
                    myPane.XAxis.Scale.Max = CCD_DATA_PACK_SIZE + 400;
                    break;
                case 2:
                    waveNumberToolStripMenuItem.Checked = true;
                    if (lan == 0)
                    {
                        myPane.XAxis.Title.Text = "WaveNumber/cm-1";
                    }
                    else
                    {
                        myPane.XAxis.Title.Text = "波数/cm-1";
                    }
                    myPane.XAxis.Scale.Min = 200;
                    myPane.XAxis.Scale.Max = 2800;
                    break;
                case 3:
                    波长ToolStripMenuItem.Checked = true;
                    if (lan == 0)
                    {
                        myPane.XAxis.Title.Text = "Wavelength/nm";
                    }
                    else
                    {
                        myPane.XAxis.Title.Text = "波长/nm";
                    }
                    myPane.XAxis.Scale.Min = 750;
                    myPane.XAxis.Scale.Max = 1100;
                    break;

            }

        }


        /// <summary>
        /// Pixel mode needs no calibration, so there is no coefficient check before switching.
        /// </summary>
        private void pixelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xpixel = 1;
            // Peak labels and arrows sit at x values in the old unit, so they are removed before
            // the points move.
            myPane.GraphObjList.Clear();
            updata_xaxis();
            Refresh_All_Graph();
            zed1.AxisChange();
            zed1.Refresh();
        }

        /// <summary>
        /// Needs at least two calibration coefficients so that Pixel_To_WaveWavelength forms at
        /// least a line. It rebuilds xwavelen as Raman shifts, with -1 for pixels outside 100–8000
        /// cm⁻¹, before the axis and curves are redrawn.
        /// </summary>
        private void waveNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WaveLengthCal.nPeakNumber < 2)
            {
                if (lan == 0)
                {
                    MessageBox.Show("Please Set Wavelength Calibration Frist", "Message");
                }
                else
                {
                    MessageBox.Show("请先进行波长校正", "提示信息");
                }
                return;
            }

            xpixel = 2;
            Do_Pixel_To_Wavelength();
            // The scans restore xwavelen from xwavelen_save, so the saved axis follows the unit.
            Array.Copy(xwavelen, xwavelen_save, xwavelen.Length);
            myPane.GraphObjList.Clear();
            updata_xaxis();
            Refesh_Graph();
            zed1.AxisChange();
            zed1.Refresh();
        }

        /// <summary>
        /// Fills xwavelen and xwavelen_save with raw calibrated wavelengths in nm for every pixel,
        /// with no range filter or -1 markers. It then remaps the curves through Refresh_All_Graph.
        /// </summary>
        private void 波长ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WaveLengthCal.nPeakNumber < 2)
            {
                if (lan == 0)
                {
                    MessageBox.Show("Please Set Wavelength Calibration Frist", "Message");
                }
                else
                {
                    MessageBox.Show("请先进行波长校正", "提示信息");
                }
                return;
            }
            xpixel = 3;
            for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
            {
                xwavelen[i] = xwavelen_save[i] = Pixel_To_WaveWavelength((double)i);
            }
            myPane.GraphObjList.Clear();
            updata_xaxis();
            Refresh_All_Graph();
            zed1.AxisChange();
            zed1.Refresh();
        }

        /// <summary>
        /// Rewrites the X of every point on the first NumGraphs curves from its index i: the index
        /// itself in pixel mode, otherwise xwavelen[i], so point i is taken to be CCD pixel i.
        /// Negative entries, such as the -1 that Do_Pixel_To_Wavelength writes outside 100–8000
        /// cm⁻¹, are skipped, and those points keep their previous X. Any exception ends the loops
        /// silently, and the redraw still runs.
        /// </summary>
        private void Refresh_All_Graph()
        {
            try
            {
                for (int k = 0; k < NumGraphs; k++)
                {
                    for (int i = 0; i < myPane.CurveList[k].Points.Count; i++)
                    {
                        if (xpixel == 1)
                        {
                            myPane.CurveList[k].Points[i].X = i;
                        }
                        else
                            if (xpixel == 2)
                            {
                                double wavenum = xwavelen[i];
                                if (wavenum >= 0)
                                {
                                    myPane.CurveList[k].Points[i].X = wavenum;
                                }

                            }
                            else
                            {
                                double wavelen = xwavelen[i];
                                if (wavelen >= 0)
                                {
                                    myPane.CurveList[k].Points[i].X = wavelen;
                                }
                            }
                    }
                }
            }
            catch
            {
            }
            zed1.AxisChange();
            zed1.Refresh();

        }

        /// <summary>
        /// Runs keypoint detection on one curve's intensities and marks each peak whose x lies
        /// strictly between 0 and 3500. Each peak gets a rotated red label and an arrow at the
        /// point, and a row under a header in listBox11. It adds to GraphObjList without clearing
        /// it, so labels from several calls accumulate. button1_Click clears the list once before
        /// calling this for each curve, and it relies on the header being row 0.
        /// </summary>
        public void Displsy_Find_Point(float[] originalydata, double[] finalxdata, int PeakThreshold, int len)
        {

            try
            {

                List<double> finalxnum_keypoints = new List<double>();

                // NewGenerateKeypointList_ fills the shared SpectraIdentification.keypoints, which
                // the lines below read, so it must run first. The keypoints are indexes into
                // originalydata.
                SpectraIdentification.NewGenerateKeypointList_(originalydata, PeakThreshold, len);

                // Maps each keypoint index to its x value through finalxdata; the loop below reads
                // this list in step with keypoints.
                finalxnum_keypoints = SpectraIdentification.pixeltowavenum_x(finalxdata, SpectraIdentification.keypoints);
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("Wavenumber |  Intensity ");
                }
                else
                {
                    listBox11.Items.Add("波数   |   强度 ");
                }
                for (int i = 0; i < SpectraIdentification.keypoints.Count; i++)
                {
                    double wavenumb = finalxnum_keypoints[i];
                    // The 0–3500 window applies to the raw x value whatever unit the axis shows,
                    // so in pixel mode it also drops pixels at or above 3500.
                    if (wavenumb > 0 && wavenumb < 3500)
                    {
                        int point = SpectraIdentification.keypoints[i];
                        float y = originalydata[point];

                        TextObj text = new TextObj("(" + wavenumb.ToString("f1") + " , " + y.ToString() + ")", wavenumb, y,
                                  CoordType.AxisXYScale, AlignH.Center, AlignV.Bottom);
                        text.ZOrder = ZOrder.A_InFront;
                        text.FontSpec.Border.IsVisible = false;
                        text.FontSpec.Fill.IsVisible = false;
                        text.FontSpec.Angle = 90;
                        text.FontSpec.Size = 14;
                        text.FontSpec.FontColor = Color.Red;
                        myPane.GraphObjList.Add(text);

                        // Start and end are the same point, which places the arrow exactly at the
                        // peak below its label.
                        ArrowObj arr = new ArrowObj(Color.Red, 12, wavenumb, y, wavenumb, y);
                        myPane.GraphObjList.Add(arr);
                        // The list shows x with no decimals, while the graph label uses one.
                        listBox11.Items.Add(wavenumb.ToString("f0") + "       " + y.ToString());
                    }
                }
            }
            catch
            {

            }
            zed1.AxisChange();
            zed1.Refresh();

        }

        /// <summary>
        /// Marks local maxima on every curve. A point qualifies when its Y is at least baseline and
        /// every other point from i − peakwidh up to, but not including, i + peakwidh is strictly
        /// lower; equal neighbours disqualify each other, so a flat top gets no label. For example,
        /// peakwidh 3 at i = 10 compares points 7 through 12. num counts peaks across all curves.
        /// </summary>
        public void Add_currrent_Point(int baseline, int peakwidh)
        {
            int num = 0;
            try
            {
                myPane.GraphObjList.Clear();
                for (int k = 0; k < NumGraphs; k++)
                {
                    IPointListEdit list1 = (IPointListEdit)((ZedGraph.LineItem)myPane.CurveList[k]).Points;

                    for (int i = 0; i < list1.Count; i++)
                    {
                        double x = list1[i].X;
                        double y = list1[i].Y;
                        if (y >= baseline)
                        {
                            bool maychange = true;
                            for (int j = Math.Max(0, i - peakwidh); j < Math.Min(CCD_DATA_PACK_SIZE, i + peakwidh); j++)
                            {
                                if (j != i && list1[j].Y >= y)
                                {
                                    maychange = false;
                                    break;
                                }
                            }
                            if (maychange)
                            {
                                num++;
                                if (num > MAX_PEAK_NUM)
                                {
                                    if (lan == 0)
                                    {
                                        MessageBox.Show("Too much Peak num,pealse reset the range", "Message");
                                    }
                                    else
                                    {
                                        MessageBox.Show("波峰值数太多，请重新设定搜索范围！", "信息");
                                    }
                                    myPane.GraphObjList.Clear();
                                    // This return inside the try also skips the AxisChange and
                                    // Refresh below.
                                    return;
                                }

                                TextObj text = new TextObj("(" + x.ToString("f1") + "," + y.ToString("f1") + ")", x, y,
                                           CoordType.AxisXYScale, AlignH.Center, AlignV.Bottom);
                                text.ZOrder = ZOrder.A_InFront;
                                text.FontSpec.Border.IsVisible = false;
                                text.FontSpec.Fill.IsVisible = false;
                                text.FontSpec.Angle = 90;
                                text.FontSpec.Size = 14;
                                text.FontSpec.FontColor = Color.Red;
                                myPane.GraphObjList.Add(text);

                                ArrowObj arr = new ArrowObj(Color.Red, 12, x, y, x, y);
                                myPane.GraphObjList.Add(arr);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            zed1.AxisChange();
            zed1.Refresh();

        }



        /// <summary>
        /// When atpflag is set, it is cleared and the wavenumber axis is applied first. If
        /// calibration is missing, that handler only shows its message and loading still goes on.
        /// Open_TXT_File returns a count where 0 or less means the file was rejected, and the count
        /// minus one is treated as the number of curves.
        /// </summary>
        private void loadSpectraFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (atpflag == true)
            {
                atpflag = false;
                waveNumberToolStripMenuItem_Click(sender, e);
            }

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = "c://";
            fileDialog.RestoreDirectory = true;
            fileDialog.Filter = "TXT files (*.txt)|*.txt";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                sheetnum = fileops.Open_TXT_File(fileDialog.FileName, myPane);
                if (sheetnum <= 0)
                {
                    if (lan == 0)
                    {
                        MessageBox.Show("File Format Invaild", "信息");
                    }
                    else
                    {
                        MessageBox.Show("文件格式不正确", "信息");
                    }
                    return;
                }
                // This only warns. The full count is still passed on, and Refesh_Graph_From_File
                // loads the first NumGraphs columns.
                if (sheetnum - 1 > NumGraphs)
                {
                    if (lan == 0)
                        MessageBox.Show("Only can display " + NumGraphs.ToString() + "curve,but file data have " + (sheetnum - 1).ToString() + "curves", "Message", MessageBoxButtons.OK);
                    else
                    {
                        MessageBox.Show("只能显示" + NumGraphs.ToString() + "条曲线,但文件数据有 " + (sheetnum - 1).ToString() + "条曲线", "信息", MessageBoxButtons.OK);
                    }
                }
                Refesh_Graph_From_File(sheetnum - 1);
                // load_file_flag tells readdark_Click and dark_run_Click_1 to reset the curve list
                // and axis before the next acquisition.
                load_file_flag = 1;
            }

        }

        /// <summary>
        /// Loads file columns into the curve slots that follow the last one filled, starting at
        /// NumGraph_cur % NumGraphs and wrapping to slot 0, at most NumGraphs columns. k is the
        /// file column index and is independent of the target slot.
        /// </summary>
        private void Refesh_Graph_From_File(int sheetnum)
        {
            int k = 0;

            // An exception from any column stops the loop silently. Slots already filled stay, and
            // NumGraph_cur has advanced only for those.
            try
            {
                int since = NumGraph_cur % NumGraphs;
                for (int i = since; i < since + Math.Min(sheetnum, NumGraphs); i++)
                {
                    LineItem li1 = (ZedGraph.LineItem)myPane.CurveList[i % NumGraphs];
                    li1.Clear();
                    // Clearing GraphObjList on each pass removes peak labels that would point at
                    // data being replaced.
                    myPane.GraphObjList.Clear();
                    // The curve is emptied, then its point list is fetched again from CurveList
                    // before load_file_data fills it by ref with file column k.
                    IPointListEdit list1 = (ZedGraph.IPointListEdit)li1.Points;
                    list1.Clear();
                    list1 = (ZedGraph.IPointListEdit)(myPane.CurveList[i % NumGraphs] as ZedGraph.LineItem).Points;
                    fileops.load_file_data(ref list1, k);
                    k++;
                    zed1.AxisChange();
                    zed1.Refresh();
                    // NumGraph_cur counts from 0 up to NumGraphs and then returns to 0, so it
                    // takes NumGraphs + 1 values. Example with NumGraphs 4, NumGraph_cur 3 and two
                    // columns: since is 3, column 0 goes to slot 3 and column 1 to slot 0 (i = 4).
                    // NumGraph_cur goes 3 → 4 → 0, with lastnumgraphs set true.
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


            }
            catch
            {
            }
        }



        /// <summary>
        /// Reassigns myPane from zed1 and puts a temporary title on the pane, built from the
        /// integration-time and laser-power text boxes. It copies the graph image through
        /// ZedGraph's Copy, then blanks the title again so the on-screen graph keeps no title.
        /// </summary>
        private void 复制图形ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myPane = zed1.GraphPane;

            myPane.Title.FontSpec.Size = 15.0f;
            if (lan == 0)
            {
                myPane.Title.Text = "Gallavio    integral time " + textBox1.Text + "ms  laser power " + tb_ldcurrent.Text + "mW";
            }
            else
            {
                myPane.Title.Text = "Gallavio   积分时间 " + textBox1.Text + "ms  激光功率 " + tb_ldcurrent.Text + "mW";
            }

            zed1.Copy(true);

            myPane.Title.Text = "";
        }

        private void peakShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            内部测试 frm = new 内部测试();
            frm.Show();
        }






        /// <summary>
        /// Validates the intensity threshold (0–65535, reset to 500) and the SNR threshold from the
        /// peak control (3–100, reset to 6), then stores the latter in
        /// SpectraIdentification.LSNR_THRESHOLD. It then runs Displsy_Find_Point on each curve,
        /// using listBox11 as the hand-off. Each call writes a header and its rows, rows from index
        /// 1 are gathered into found, and finally the box is rebuilt with one header and all rows.
        /// Labels from every curve stay on the graph because GraphObjList is cleared once, before
        /// the loop.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {


            // These buffers of 3649 entries are reused for every curve; for each curve only the
            // first len entries are filled.
            float[] originalydata = new float[3649];
            double[] finalxdata = new double[3649];

            int thrshold = 0;
            float peakwidth = 25;

            // The threshold is truncated to int and written back, so the control shows the whole
            // number actually used.
            thrshold = (int)threshold.Value;
            peakwidth = (float)peak.Value;
            threshold.Value = thrshold;
            threshold.Validate();
            myPane.GraphObjList.Clear();
            if (thrshold < 0 || thrshold > 65535)
            {
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();
                }
                threshold.Value = 500;
                if (lan == 0)
                {
                    listBox11.Items.Add("Intensity threshold range：0-65535 ");
                }
                else
                {
                    listBox11.Items.Add("强度阈值范围：0-65535 ");
                }


                return;
            }
            if (peakwidth < 3 || peakwidth > 100)
            {
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("SNR threshold range：3-100 ");
                }
                else
                {
                    listBox11.Items.Add("信噪比阈值范围：3-100 ");
                }
                peak.Value = 6;
                return;
            }
            SpectraIdentification.LSNR_THRESHOLD = peakwidth;
            List<object> found = new List<object>();
            for (int z = 0; z < NumGraphs; z++)
            {
                IPointListEdit list1 = (IPointListEdit)((ZedGraph.LineItem)myPane.CurveList[z]).Points;
                int len = list1.Count;
                for (int m = 0; m < list1.Count; m++)
                {
                    finalxdata[m] = list1[m].X;
                    originalydata[m] = (float)list1[m].Y;
                }
                listBox11.Items.Clear();
                Displsy_Find_Point(originalydata, finalxdata, thrshold, len);
                for (int n = 1; n < listBox11.Items.Count; n++)
                {
                    found.Add(listBox11.Items[n]);
                }


            }
            listBox11.Items.Clear();
            if (lan == 0)
            {
                listBox11.Items.Add("Wavenumber |  Intensity ");
            }
            else
            {
                listBox11.Items.Add("波数   |   强度 ");
            }
            listBox11.Items.AddRange(found.ToArray());
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the current language, curve count, axis unit and device settings into
            // prase_default_file and saves them. Environment.Exit(0) then ends the process at
            // once, without the usual form-closing sequence.
            prase_default_file.Lan = lan;
            prase_default_file.NumGraphs = NumGraphs;
            prase_default_file.Xpixel = xpixel;
            prase_default_file.Exposetime = DataPacketed.Expose_Time;
            prase_default_file.BoxWidth = DataPacketed.nBoxWidth;
            prase_default_file.Scantime = DataPacketed.Scan_time;
            prase_default_file.Ldcurrent = DataPacketed.Ldcurrent;
            prase_default_file.Tectemp = DataPacketed.Tectemp;
            default_file_ops.Save_Calibration_File();
            Environment.Exit(0);
        }

        /// <summary>
        /// Requires an open device. A loaded file leaves file data on the curves, so the curve list
        /// and axis are reset first. Controls are then disabled, and ThreadFun starts on a new
        /// thread that only sleeps for a time derived from exposure and scan count.
        /// </summary>
        private void readdark_Click(object sender, EventArgs e)
        {
            if (!serial_ops.Get_Device_Status())
            {
                if (lan == 0)
                {
                    MessageBox.Show("Device is not open,please Open Device Frist", "Message");
                    return;
                }
                MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                return;
            }
            if (load_file_flag == 1)
            {
                load_file_flag = 0;
                updata_curvelist();
                updata_xaxis();
            }


            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            conti_run = false;
            single_run.Enabled = false;
            btn_conrun.Enabled = false;

            thdSub = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadFun));
            thdSub.Start();


        }





        private void langToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Rebuilds the whole form in English. Controls are removed, a maximized window is restored
        /// to normal, and the UI culture is set to "en" before InitializeComponent, so any
        /// culture-specific resources it reads follow that culture. Settings, layout, graph, axis
        /// and device fields are then filled again, and the button texts set in code are
        /// overwritten with English strings.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Controls.Clear();
            if (WindowState == FormWindowState.Maximized)
            {
                // 还原窗体
                WindowState = FormWindowState.Normal;
            }
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            lan = 0;
            this.InitializeComponent();
            load_default();
            SetSize();
            updata_graphcount_menu();
            InitGraph(zed1);
            updata_xaxis();
            Updata_Device_Params();

            chineseToolStripMenuItem.Checked = false;
            englishToolStripMenuItem.Checked = true;
            single_run.ButtonText = "Single";
            btn_conrun.ButtonText = "Continuous";
            stop_run.ButtonText = "Stop";
            button4.ButtonText = "Clear";
            vBset.ButtonText = "Set";
            button2.ButtonText = "Set";
            button1.ButtonText = "OK";
            displaymode = "Precise scan";
            displaydataGridView();


        }


        /// <summary>
        /// Does the same rebuild for Chinese with culture "zh" and lan 1. Here load_default runs
        /// before the controls are cleared and before lan changes, whereas the English handler
        /// calls it after InitializeComponent.
        /// </summary>
        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {

            load_default();

            this.Controls.Clear();
            if (WindowState == FormWindowState.Maximized)
            {
                // 还原窗体
                WindowState = FormWindowState.Normal;
            }
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh");
            lan = 1;
            this.InitializeComponent();
            SetSize();
            updata_graphcount_menu();
            InitGraph(zed1);
            updata_xaxis();
            Updata_Device_Params();
            chineseToolStripMenuItem.Checked = true;
            englishToolStripMenuItem.Checked = false;
            single_run.ButtonText = "单次采集";
            btn_conrun.ButtonText = "连续采集";
            stop_run.ButtonText = "停止采集";
            button4.ButtonText = "清除曲线";
            vBset.ButtonText = "设置";
            button2.ButtonText = "设置";
            button1.ButtonText = "寻峰";
            displaymode = "精确采集";
            displaydataGridView();

        }


        /// <summary>
        /// Copies the DataPacketed settings into the form controls. The atp6500time box shows
        /// Expose_Time divided by 10, so 250 shows as 25. An nBoxWidth above 1 is reset to 0 in
        /// DataPacketed itself, matching the 0 or 1 that button2_Click accepts.
        /// </summary>
        public void Updata_Device_Params()
        {
            numericUpDown1.Value = DataPacketed.Scan_time;
            double x = DataPacketed.Expose_Time / 10.0;
            atp6500time.Text = x.ToString();
            textBox1.Text = DataPacketed.Expose_Time.ToString();
            if (DataPacketed.nBoxWidth > 1)
            {
                DataPacketed.nBoxWidth = 0;
            }
            comboBox1.SelectedIndex = DataPacketed.nBoxWidth;
            tb_ldcurrent.Text = DataPacketed.Ldcurrent.ToString();
            tb_tectmp.Text = DataPacketed.Tectemp.ToString();
        }




        /// <summary>
        /// Accepts only combo index 0 or 1 as nBoxWidth; anything else restores the stored value
        /// and returns. Scan_time is written from the numeric box and read back into it, and a
        /// success line replaces the status list.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            if (comboBox1.SelectedIndex < 0 || comboBox1.SelectedIndex >= 2)
            {
                comboBox1.SelectedIndex = DataPacketed.nBoxWidth;
                return;
            }

            DataPacketed.nBoxWidth = comboBox1.SelectedIndex;
            DataPacketed.Scan_time = (int)numericUpDown1.Value;
            numericUpDown1.Value = DataPacketed.Scan_time;
            if (listBox11.Items.Count != 0)
            {
                listBox11.Items.Clear();
            }
            if (lan == 0)
            {
                listBox11.Items.Add("Successfully Set Up!");
            }
            else
            {
                listBox11.Items.Add("设置成功!");
            }
        }



        /// <summary>
        /// Sleeps for (2·Expose_Time + 2·Expose_Time·Scan_time) / 25 ms, where the second term is
        /// added only when Scan_time is 2 or more. Expose_Time 1000 with Scan_time 3 gives (2000 +
        /// 6000) / 25 = 320 ms, and with Scan_time 1 it gives 2000 / 25 = 80 ms. Any exception
        /// during the sleep is swallowed.
        /// </summary>
        private void ThreadFun()
        {
            try
            {
                long longTime = DataPacketed.Expose_Time * 2;
                if (DataPacketed.Scan_time >= 2)
                {
                    longTime = longTime + DataPacketed.Expose_Time * DataPacketed.Scan_time * 2;
                }
                longTime = longTime / 25;
                System.Threading.Thread.Sleep((int)longTime);
            }
            catch
            {
            }
        }
        private void threshold_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens en.pdf or zh.pdf by relative name through Process.Start, so the name resolves
        /// against the current working directory. Any failure, such as a missing file, is ignored.
        /// </summary>
        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (lan == 0)
                {
                    System.Diagnostics.Process.Start("en.pdf");
                }
                else
                {
                    System.Diagnostics.Process.Start("zh.pdf");
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts a dark-data read on a new thread after the same open-device and loaded-file
        /// checks as readdark_Click, disabling more controls, including dark_run itself. key_flag
        /// and adddataflag are set before the thread starts, and adddataflag makes timer1_Tick
        /// advance the progress bar. A previous run_task whose state is not Aborted is aborted
        /// first.
        /// </summary>
        private void dark_run_Click_1(object sender, EventArgs e)
        {
            if (!serial_ops.Get_Device_Status())
            {
                if (lan == 0)
                {
                    MessageBox.Show("Device is not open,please Open Device Frist", "Message");
                    return;
                }
                MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                return;
            }
            if (load_file_flag == 1)
            {
                load_file_flag = 0;
                updata_curvelist();
                updata_xaxis();
            }




            groupBox2.Enabled = false;
            groupBox1.Enabled = false;
            groupBox3.Enabled = false;
            groupBox4.Enabled = false;
            btn_conrun.Enabled = false;
            single_run.Enabled = false;
            dark_run.Enabled = false;
            conti_run = false;
            HighPrecisionWork.Enabled = false;
            vB_readtectemp.Enabled = false;

            key_flag = true;
            adddataflag = true;

            if (run_task != null && run_task.ThreadState != System.Threading.ThreadState.Aborted)
            {
                run_task.Abort();
            }

            run_task = new Thread(new ThreadStart(thread_read_dark_data));
            run_task.Start();

        }


        /// <summary>
        /// Removes the save-image item from ZedGraph's context menu by its Tag, in either language.
        /// The break matters: removing from menuStrip.Items while foreach enumerates it would make
        /// the next step of the enumeration fail, so only the first match is removed.
        /// </summary>
        private void zed_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            foreach (ToolStripMenuItem aa in menuStrip.Items)
            {
                if (((string)aa.Tag == "save_as") || ((string)(aa.Tag) == "图片另存为..."))
                {
                    menuStrip.Items.Remove(aa);
                    aa.Visible = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Waits iInterval ms by polling DateTime.Now while calling Application.DoEvents, so the UI
        /// keeps handling messages, and other handlers can run, during the wait. The calling thread
        /// stays busy for the whole interval, and 0 or a negative value returns at once.
        /// </summary>
        public static void Delay_Ms(int iInterval)
        {
            DateTime tm = DateTime.Now;
            while (tm.AddMilliseconds(iInterval) > DateTime.Now)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Clears all curves and sets NumGraph_cur to 0, so the next file load fills from slot 0.
        /// When single_run_flag is set, the status line is replaced with the scanning message.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {

            updata_curvelist();
            NumGraph_cur = 0;

            if (listBox11.Items.Count != 0)
            {
                listBox11.Items.Clear();
            }
            if (lan == 0)
            {
                listBox11.Items.Add("Clear curve successs！");
            }
            else
            {
                listBox11.Items.Add("曲线清除成功!");
            }
            if (single_run_flag)
            {
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("Single spectral data scanning...");
                }
                else
                {
                    listBox11.Items.Add("单次光谱数据采集中...");
                }
            }
        }

        /// <summary>
        /// Loads the file named by the selected tree node, whose text carries four characters
        /// before the path. It reads treeView22.SelectedNode rather than e.Node. Unlike the menu
        /// load, it first clears the curves through button4_Click_1, which also zeroes
        /// NumGraph_cur, so the columns fill from slot 0.
        /// </summary>
        private void treeView2_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            string file_path = treeView22.SelectedNode.Text;

            file_path = file_path.Substring(4, file_path.Length - 4);

            if (file_path.Trim() == "")
            {
                if (lan == 0)
                {
                    MessageBox.Show("The spectral data saving path is wrong！");
                }
                else
                {
                    MessageBox.Show("光谱数据保存路径有误！");
                }
                return;
            }
            sheetnum = fileops.Open_TXT_File(file_path, myPane);
            if (sheetnum <= 0)
            {
                if (lan == 0)
                {
                    MessageBox.Show("File Format Invaild", "信息");
                }
                else
                {
                    MessageBox.Show("文件格式不正确", "信息");
                }
                return;
            }
            button4_Click_1(sender, e);
            if (sheetnum - 1 > NumGraphs)
            {
                if (lan == 0)
                    MessageBox.Show("Only can display " + NumGraphs.ToString() + "curve,but file data have " + (sheetnum - 1).ToString() + "curves", "Message", MessageBoxButtons.OK);
                else
                {
                    MessageBox.Show("只能显示" + NumGraphs.ToString() + "条曲线,但文件数据有 " + (sheetnum - 1).ToString() + "条曲线", "信息", MessageBoxButtons.OK);
                }

                // NumGraphs + 1 exceeds NumGraphs, and Refesh_Graph_From_File caps the count at
                // Math.Min(sheetnum, NumGraphs), so exactly NumGraphs columns are loaded.
                Refesh_Graph_From_File(NumGraphs + 1);
            }
            else
            {
                Refesh_Graph_From_File(sheetnum - 1);
            }

            load_file_flag = 1;
            if (listBox11.Items.Count != 0)
            {
                listBox11.Items.Clear();
            }
            if (lan == 0)
            {
                listBox11.Items.Add("finish！");
            }
            else
            {
                listBox11.Items.Add("谱图导入完成！");
            }
        }



        /// <summary>
        /// The three acquisition-mode items act as one choice: each handler ticks itself, unticks
        /// the other two and sets displaymode. Only ManualDeductDark shows and enables dark_run;
        /// the other two hide it.
        /// </summary>
        private void HighPrecisionWork_MouseClick(object sender, MouseEventArgs e)
        {
            HighPrecisionWork.Checked = true;
            AutoDeductDark.Checked = false;
            ManualDeductDark.Checked = false;
            dark_run.Visible = false;
            dark_run.Enabled = false;
            if (lan == 0)
            {
                displaymode = "High Precision Scan";
            }
            else
            {
                displaymode = "高精采集";
            }
        }

        private void AutoDeductDark_MouseClick(object sender, MouseEventArgs e)
        {
            AutoDeductDark.Checked = true;
            ManualDeductDark.Checked = false;
            HighPrecisionWork.Checked = false;
            dark_run.Visible = false;
            dark_run.Enabled = false;
            if (lan == 0)
            {
                displaymode = "Precise scan";
            }
            else
            {
                displaymode = "精确采集";
            }
        }

        private void ManualDeductDark_MouseClick(object sender, MouseEventArgs e)
        {
            AutoDeductDark.Checked = false;
            HighPrecisionWork.Checked = false;
            ManualDeductDark.Checked = true;
            dark_run.Visible = true;
            dark_run.Enabled = true;
            if (lan == 0)
            {
                displaymode = "Fast Scan";
            }
            else
            {
                displaymode = "快速采集";
            }
        }

        /// <summary>
        /// Handles three states in priority order. set_result, meaning a new curve count was
        /// applied, rebuilds the curve list and menu and stops the timer. adddataflag advances the
        /// progress bar. Otherwise Open_Device.opendeviceflag, once seen, is cleared, the
        /// wavenumber axis is applied and the timer stops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            if (set_result == true)
            {
                updata_curvelist();
                updata_graphcount_menu();
                NumGraph_cur = 0;
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("The number of curves is set successfully！");
                }
                else
                {
                    listBox11.Items.Add("曲线数目设置成功!");
                }
                set_result = false;
                timer1.Stop();
                return;
            }
            else if (adddataflag == true)
            {
                try
                {
                    int exposetime;
                    // With atp6500_cool set, Expose_Time is scaled by 100 for the step
                    // calculation.
                    if (Open_Device.atp6500_cool == true)
                    {
                        exposetime = DataPacketed.Expose_Time * 100;
                    }
                    else
                    {
                        exposetime = DataPacketed.Expose_Time;
                    }

                    progressStep = progressBar22.Maximum;

                    // The step per tick is Maximum / (exposetime · 2 · Scan_time), multiplied by
                    // 55 when exposetime is above 2200, by 35 from 1001 to 2200, and by 10 at 1000
                    // or less.
                    progressStep = progressStep / (exposetime * 2 * DataPacketed.Scan_time);
                    if(exposetime > 2200)
                    {
                        progressStep = progressStep * 55;
                    }else if(exposetime > 1000 &&  exposetime <= 2200)
                    {
                        progressStep = progressStep * 35;
                    }else
                    {
                        progressStep = progressStep * 10;
                    }
                        
                    // When the next step would reach Maximum, the bar returns to 0 and this tick
                    // adds nothing, so the bar cycles rather than stopping at full.
                    if (progressBar22.Value + progressStep >= progressBar22.Maximum)
                    {
                        progressBar22.Value = 0;
                        progressStep = 0;
                        lab百分比.Text = "100%";

                    }
                    progressBar22.Value = progressBar22.Value + (int)(progressStep);
                    float progressValue = (float)progressBar22.Value;
                    float progressMaximum = (float)progressBar22.Maximum;
                    float percent = (progressValue / progressMaximum) * 100.0f;
                    lab百分比.Text = percent.ToString("f0") + "%";
                }
                catch
                {
                }
                // Once adddataflag is false, the timer stops and the label shows 100%.
                if (adddataflag == false)
                {
                    timer1.Stop();
                    lab百分比.Text = "100%";

                }
            }
            else
            {
                if (Open_Device.opendeviceflag)
                {
                    Open_Device.opendeviceflag = false;
                    // If calibration has fewer than two coefficients, that handler shows its
                    // message and returns with xwavelen unchanged, and the copy below still runs.
                    waveNumberToolStripMenuItem_Click(sender, e);
                    for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
                    {
                        xwavelen_save[i] = xwavelen[i];
                    }

                    timer1.Stop();
                    if (listBox11.Items.Count != 0)
                    {
                        listBox11.Items.Clear();

                    }
                    if (lan == 0)
                    {
                        listBox11.Items.Add("Successful device connection！");
                    }
                    else
                    {
                        listBox11.Items.Add("设备连接成功！");
                    }
                }
            }
        }

    }
}
