/*
 * Loads a plain-text settings file, Default_Data_Gallavio.txt opened relative to the current
 * directory, into static fields and a calibration table, and writes them back. Prase_Default_File
 * reads every line into default_data. It then parses "Key value" lines up to the Ncal line and the
 * Ncal numbered rows that follow, and copies the lines into default_data_bak once the parse
 * succeeds. Because the results are static, every instance sees the last values that parsed in
 * full. Save_Calibration_File rebuilds the file from those values and the first three backup
 * lines, so a successful Prase_Default_File on the same instance must come first.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;


namespace WelraNor
{
    class prase_default_file
    {
      
        string strReadFilePath = "Default_Data_Gallavio.txt";
        List<string> default_data = new List<string>();

        /// <summary>
        /// Shared by all instances. These stay 0 until a full parse succeeds, and then
        /// Parse_Calibration_File_Data replaces them all together.
        /// </summary>
        public static int Xpixel = 0;
        public static int NumGraphs = 0;
        public static int Exposetime = 0;
        public static int Ldcurrent = 0;
        public static int Tectemp = 0;
        public static int BoxWidth = 0;
        public static int Scantime = 0;
        public static int Lan = 0;
        public static int Interval_Time = 0;
        public static int Ncal = 0;
        /// <summary>
        /// Stored from index 0, so pixel[0] and Wavenum[0] hold file row 1. Right after a
        /// successful parse both lists hold Ncal entries.
        /// </summary>
        public static List<double> pixel = new List<double>();
        public static List<double> Wavenum = new List<double>();
        /// <summary>
        /// Stays null until a parse succeeds; until then Save_Calibration_File throws inside its
        /// try and returns -1.
        /// </summary>
        private List<string> default_data_bak;


        public int Prase_Default_File()
        {
            int iRes = 0;
            try
            {
                iRes = Load_Default_File();
                if (iRes < 0)
                {
                    // Load errors have already been shown in a message box. Parse failures that
                    // return -1 without an exception show nothing.
                    return -2;
                }
                iRes = Parse_Calibration_File_Data();
                if (iRes < 0)
                {
                    return -2;
                }
                // Taken only after a successful parse, so a file that fails to parse does not
                // change the header lines Save_Calibration_File keeps.
                default_data_bak = new List<string>(default_data.ToArray());
                return iRes;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            return iRes;
        }

        private int Load_Default_File()
        {
            try
            {
                // The reader opens before the list is cleared. A missing or unreadable file
                // therefore leaves the previous lines in default_data and returns -1 after a
                // message box.
                StreamReader reader = new StreamReader(strReadFilePath);
                //文件内容清零
                default_data.RemoveRange(0, default_data.Count);
                // Blank lines are kept as empty strings, so list positions match file lines.
                while (!reader.EndOfStream)
                {
                    default_data.Add(reader.ReadLine());
                }
                reader.Close();
                return 0;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            return -1;
        }

        private int Parse_Calibration_File_Data()
        {
            int nXpixel = -1;//光谱像素点有效数目
            int nNumGraphs = -1;//光谱的数量
            int nExposetime = -1;
            int nLdcurrent = -1;
            int iTectemp = -1;
            int nBoxWidth = -1;
            int nScantime = -1;
            int nLan = -1;
            int nInterval_Time = -1;
            int nNcal = -1;

            
            try
            {
                int idx;
                // Each recognized key needs a whitespace-separated integer as its second token, or
                // the whole parse fails with -1. StartsWith is a case-sensitive prefix test, so
                // any line beginning with Lan counts as Lan. A key seen twice keeps its later
                // value.
                for (idx = 0; idx < default_data.Count; idx++)
                {
                    if (default_data[idx].StartsWith("Xpixel"))
                    {
                        // Example: Xpixel, two tabs, then 1024 splits into two tokens and gives
                        // 1024. Xpixel1024 yields one token and fails.
                        string[] ss = Regex.Split(default_data[idx], @"\s+");
                        if (ss.Length >= 2 && int.TryParse(ss[1], out nXpixel))
                        {
                            continue;
                        }

                        return -1;
                    }
                    else if (default_data[idx].StartsWith("NumGraphs"))
                    {
                        string[] ss = Regex.Split(default_data[idx], @"\s+");
                        if (ss.Length >= 2 && int.TryParse(ss[1], out nNumGraphs))
                        {
                            continue;
                        }

                        return -1;
                    }
                    else if (default_data[idx].StartsWith("Exposetime"))
                    {
                        string[] ss = Regex.Split(default_data[idx], @"\s+");
                        if (ss.Length >= 2 && int.TryParse(ss[1], out nExposetime))
                        {
                            continue;
                        }

                        return -1;
                    }
                    else if (default_data[idx].StartsWith("Ldcurrent"))
                    {
                        string[] ss = Regex.Split(default_data[idx], @"\s+");
                        if (ss.Length >= 2 && int.TryParse(ss[1], out nLdcurrent))
                        {
                            continue;
                        }

                        return -1;
                    }
                    else if (default_data[idx].StartsWith("Tectemp"))
                    {
                        string[] ss = Regex.Split(default_data[idx], @"\s+");
                        if (ss.Length >= 2 && int.TryParse(ss[1], out iTectemp))
                        {
                            continue;
                        }

                        return -1;
                    }
                    else if (default_data[idx].StartsWith("BoxWidth"))
                    {
                        string[] ss = Regex.Split(default_data[idx], @"\s+");
                        if (ss.Length >= 2 && int.TryParse(ss[1], out nBoxWidth))
                        {
                            continue;
                        }

                        return -1;
                    }
                    else if (default_data[idx].StartsWith("Scantime"))
                    {
                        string[] ss = Regex.Split(default_data[idx], @"\s+");
                        if (ss.Length >= 2 && int.TryParse(ss[1], out nScantime))
                        {
                            continue;
                        }

                        return -1;
                    }
                    else if (default_data[idx].StartsWith("Lan"))
                    {
                        string[] ss = Regex.Split(default_data[idx], @"\s+");
                        if (ss.Length >= 2 && int.TryParse(ss[1], out nLan))
                        {
                            continue;
                        }

                        return -1;
                    }
                    else if (default_data[idx].StartsWith("IntervalTime"))
                    {
                        string[] ss = Regex.Split(default_data[idx], @"\s+");
                        if (ss.Length >= 2 && int.TryParse(ss[1], out nInterval_Time))
                        {
                            continue;
                        }

                        return -1;
                    }
                    else if (default_data[idx].StartsWith("Ncal"))
                    {
                        string[] ss = Regex.Split(default_data[idx], @"\s+");
                        if (ss.Length >= 2 && int.TryParse(ss[1], out nNcal))
                        {
                            // Breaking here leaves idx on the Ncal line. Calibration rows are read
                            // from the lines right after it, and nothing past Ncal is searched for
                            // keys.
                            break;
                        }

                        return -1;
                    }
                }

                // Ncal must be at least 2. A file without an Ncal line leaves nNcal at -1 and
                // fails here. Scantime and Lan are not required; when missing they are stored as
                // -1.
                if (nLdcurrent == -1 || iTectemp == -1 || nNcal < 2
                        || nBoxWidth == -1 || nNumGraphs == -1 || nXpixel == -1
                        || nInterval_Time == -1 || nExposetime == -1)
                {
                    return -1;
                }
                //搜索NCAL后面的数据
                double[] pixel_tmp = new double[nNcal + 1];
                // Both arrays have nNcal + 1 slots so row number k lands at index k; index 0 stays
                // unused.
                double[] Wavenum_tmp = new double[nNcal + 1];
                int mIdx;
                int nIdx_tmp;
                double dpixel_tmp;
                double dWavenum_tmp;
                // Rows go into temporary arrays first. The static fields and lists change only
                // after every row passes, so a failed parse keeps the previous values.
                for (mIdx = 1; mIdx <= nNcal; mIdx++)
                {
                    // With Ncal 2, the next two lines must read like "1 100.5 500.2" and "2 200
                    // 600". Too few remaining lines make this index throw, which the catch
                    // reports.
                    string[] ss = Regex.Split(default_data[mIdx + idx], @"\s+");
                    if (ss.Length < 3)
                    {
                        return -1;
                    }
                    // A row starting with whitespace gives an empty first token and fails here.
                    if (!int.TryParse(ss[0], out nIdx_tmp))
                    {
                        return -1;
                    }
                    // double.TryParse follows the current culture's number format, so the file's
                    // decimal separator must match it.
                    if (!double.TryParse(ss[1], out dpixel_tmp))
                    {
                        return -1;
                    }
                    if (!double.TryParse(ss[2], out dWavenum_tmp))
                    {
                        return -1;
                    }
                    // A row number out of sequence, or a negative pixel or wavenumber, rejects the
                    // whole file.
                    if (nIdx_tmp == mIdx && dpixel_tmp >= 0 && dWavenum_tmp >= 0)
                    {
                        pixel_tmp[nIdx_tmp] = dpixel_tmp;
                        Wavenum_tmp[nIdx_tmp] = dWavenum_tmp;
                    }
                    else
                    {
                        return -1;
                    }
                }
               
                //此处赋值
                pixel.RemoveRange(0, pixel.Count);
                Wavenum.RemoveRange(0, Wavenum.Count);
                Xpixel = nXpixel;
                NumGraphs = nNumGraphs;
                Exposetime = nExposetime;
                Ldcurrent = nLdcurrent;
                Tectemp = iTectemp;
                BoxWidth = nBoxWidth;
                Scantime = nScantime;
                Lan = nLan;
                Interval_Time = nInterval_Time;
                Ncal = nNcal;
                // Shifts the 1-based temporary rows into the 0-based lists: pixel_tmp[1] becomes
                // pixel[0].
                for (mIdx = 1; mIdx <= Ncal; mIdx++)
                {
                    pixel.Add(pixel_tmp[mIdx]);
                    Wavenum.Add(Wavenum_tmp[mIdx]);
                }
                  return 0;
            }
            catch (Exception ex)
            {
                // Only exceptions, such as running out of calibration lines, reach this message;
                // the -1 returns inside the try show none.
                System.Windows.Forms.MessageBox.Show("Prase Calibration File Error! " + ex.Message, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return -1;
            }

        }


        public int Save_Calibration_File()
        {

            try
            {
                //写文件前文件清零
                List<string> default_data_tmp = new List<string>(default_data_bak.ToArray());
                // Keeps only the first three backup lines; a shorter backup makes RemoveRange
                // throw, and the method returns -1. All other old content, including unknown keys,
                // is dropped.
                default_data_tmp.RemoveRange(3, (default_data_bak.Count - 3));
                // Each key is written as name, two tabs and value, which the parser's whitespace
                // split reads back. The fixed text lines below match no key and are skipped on the
                // next parse.
                default_data_tmp.Add("Xpixel\t\t" + Xpixel.ToString());
                default_data_tmp.Add("NumGraphs\t\t" + NumGraphs.ToString());
                default_data_tmp.Add("Exposetime\t\t" + Exposetime.ToString());
                default_data_tmp.Add("Ldcurrent\t\t" + Ldcurrent.ToString());
                default_data_tmp.Add("Tectemp\t\t" + Tectemp.ToString());
                default_data_tmp.Add("BoxWidth\t\t" + BoxWidth.ToString());
                default_data_tmp.Add("Scantime\t\t" + Scantime.ToString());
                default_data_tmp.Add("Lan\t\t" + Lan.ToString());
                default_data_tmp.Add("IntervalTime\t\t" + Interval_Time.ToString());
                default_data_tmp.Add("");
                default_data_tmp.Add("");
                default_data_tmp.Add("");
                default_data_tmp.Add("/************************************************");
                default_data_tmp.Add("/*CALIBRATION DATA");
                default_data_tmp.Add("");
                default_data_tmp.Add("Ncal\t\t" + Ncal.ToString());
                // Rows are renumbered from 1 using pixel[ii - 1]. If either list holds fewer than
                // Ncal entries, the index throws and -1 is returned.
                for (int ii = 1; ii <= Ncal; ii++)
                {
                    default_data_tmp.Add(ii.ToString() + "\t" + pixel[ii - 1].ToString() + "\t" + Wavenum[ii - 1].ToString());
                }
                // The file opens only after every line is built, so a failure above leaves the old
                // file as it was; this StreamWriter overwrites the whole file.
                StreamWriter writer = new StreamWriter(strReadFilePath);
                int iIdx = 0;
                for (; iIdx < default_data_tmp.Count; iIdx++)
                {
                    writer.WriteLine(default_data_tmp[iIdx]);
                }
                writer.Close();
               

            }
            catch (Exception)
            {
                // Failures return -1 here without a message box, unlike the loading methods.
                return -1;
            }
            return 0;
        }
    }
}
