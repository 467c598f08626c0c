/*
 * Loads spectra from CSV or tab-separated text into two static buffers shared by every FileOps
 * instance: filexwavelen holds X values and filedata holds up to ten Y rows of 3649 slots.
 * load_file_data then copies one row into Form1's arrays and a ZedGraph point list. An open method
 * must run first, because load_file_data reads whatever the last open left in the buffers.
 * Open_TXT_File also sets Form1.CCD_DATA_PACK_SIZE to the number of lines read, and that value
 * bounds the later copy. Saving goes the other way: graph curves become tab-separated text that
 * Open_TXT_File reads back, and a DataTable can be written as comma-separated lines.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using ZedGraph;
using ElencySolutions.CsvHelper;
using WelraNor;

namespace WelraNor
{
    class FileOps
    {
        /// <summary>
        /// The CCD data pack size
        /// </summary>
        static int CCD_DATA_PACK_SIZE = Form1.CCD_DATA_PACK_SIZE;
        /// <summary>
        /// The filedata
        /// </summary>
        static double[,] filedata = new double[10,3649];
        /// <summary>
        /// The filexwavelen
        /// </summary>
        static double[] filexwavelen = new double[3649];
        /// <summary>
        /// The filename
        /// </summary>
        string filename;
        /// <summary>
        /// The datacount
        /// </summary>
        private int datacount;
        /// <summary>
        /// Opens the csv file.
        /// </summary>
        /// <param name="FilePath">The file path.</param>
        /// <param name="myPane">My pane.</param>
        /// <returns></returns>
        public int Open_Csv_File(string FilePath, GraphPane myPane)
        {
            // The result is the field count of the column header row on success, or -1 when that
            // row has more than five fields or any exception occurs. The myPane argument is not
            // used.
            int value = 0;
            try
            {
                using (CsvReader csvReader = new CsvReader(FilePath, Encoding.Default))
                {
                    List<List<string>> data_table = new List<List<string>>();
                    // Records are read and discarded up to the eighth. The ninth gives datacount,
                    // the number of columns each later data row is indexed by.
                    csvReader.ReadNextRecord();
                    List<string> fields = csvReader.Fields;
                    csvReader.ReadNextRecord();
                    fields = csvReader.Fields;
                    csvReader.ReadNextRecord();
                    fields = csvReader.Fields;
                    csvReader.ReadNextRecord();
                    fields = csvReader.Fields;
                    csvReader.ReadNextRecord();
                    fields = csvReader.Fields;
                    csvReader.ReadNextRecord();
                    fields = csvReader.Fields;
                    csvReader.ReadNextRecord();
                    fields = csvReader.Fields;
                    csvReader.ReadNextRecord();
                    if (csvReader.Fields.Count != 2)
                    {
                        value = -1;
                    }
                    csvReader.ReadNextRecord();
                    fields = csvReader.Fields;
                    datacount = fields.Count;

                    // Returning from inside the using block still disposes the reader.
                    if (datacount > 5)
                        return  -1;

                    value = datacount;                    
                    // All remaining records are gathered before parsing. A short row or a
                    // non-numeric cell throws during parsing and ends in the catch with -1, after
                    // some buffer slots may already be overwritten.
                    while (csvReader.ReadNextRecord())
                    {
                        data_table.Add(csvReader.Fields);
                    }
                    // Clearing matters because load_file_data treats an X of exactly 0 as an empty
                    // slot, so points from a longer earlier file must not survive.
                    Array.Clear(filexwavelen, 0, filexwavelen.Length);
                    Array.Clear(filedata, 0, filedata.Length);
                    // Rows are capped at the CCD_DATA_PACK_SIZE value this class captured from
                    // Form1 when it was first used. For example, with 3000 data rows and a cap of
                    // 2068, rows from 2068 onward are dropped.
                    if (data_table.Count >= CCD_DATA_PACK_SIZE)
                    {
                        for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
                        {
                             filedata[0, i] =  double.Parse(data_table[i][1]);
                             filexwavelen[i] = double.Parse(data_table[i][0]);
                        }

                    }
                    else
                    {
                        for (int i = 0; i < data_table.Count; i++)
                        {
                              filedata[0, i] =  double.Parse(data_table[i][1]);
                             filexwavelen[i] = double.Parse(data_table[i][0]);
                        }

                    }
                    // Column 0 is X, and column 1 already filled row 0 above. For datacount 4, j
                    // runs 1..2 and fills rows 1 and 2 from columns 2 and 3. X is assigned again
                    // with the same values.
                    for (int j = 1; j < datacount-1; j++)
                    {
                        if (data_table.Count >= CCD_DATA_PACK_SIZE)
                        {
                            for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
                            {
                                filedata[j, i] = double.Parse(data_table[i][1 + j]);
                             filexwavelen[i] = double.Parse(data_table[i][0]);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < data_table.Count; i++)
                            {
                                filedata[j, i] =  double.Parse(data_table[i][1 + j]);
                                filexwavelen[i] = double.Parse(data_table[i][0]);
                            }
                        }
                    }
                }
            }
            catch
            {
                value = -1;
            }
            
            return value;
        }
        /// <summary>
        /// Opens the text file.
        /// </summary>
        /// <param name="FilePath">The file path.</param>
        /// <param name="myPane">My pane.</param>
        /// <returns></returns>
        public int Open_TXT_File(string FilePath, GraphPane myPane)
        {
            // The result is the field count of the last line read, X included. It is 0 for an
            // empty file and -1 on any exception. myPane is unused.
            int value = 0;
            int writecount = 0;
            int arraywritecount = 0;
            int datacol = 0;
            try
            {
                DataTable dt = new DataTable();
                FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs, Encoding.Default);

                string strLine = "";
                string[] aryLine;
                int colCount = 0;


                // Each line is one sample, and its line index is the buffer column. Field 0 is X,
                // and fields after it fill filedata rows 0, 1, 2 in order. The buffers are not
                // cleared here, so an empty cell leaves whatever that slot already held.
                while ((strLine = sr.ReadLine()) != null)
                {
                    aryLine = strLine.Split('\t');
                    colCount = aryLine.Length;
                    {
                        datacol = 0;
                        for (int i = 0; i < colCount - 1; i++)
                        {
                            {
                                // An empty cell still advances datacol, so later values stay in
                                // their own rows. For example, "500\t1.2\t\t3.4" sets X to 500,
                                // row 0 to 1.2 and row 2 to 3.4, and leaves row 1 untouched. More
                                // than ten Y fields or more than 3649 lines throws and returns -1.
                                if (aryLine[i + 1] != "")
                                {
                                    filedata[datacol, arraywritecount] = double.Parse(aryLine[i + 1]);
                                    filexwavelen[arraywritecount] = double.Parse(aryLine[0]);
                                }
                                datacol = datacol + 1;

                                if (Form1.xpixel == 2)
                                {
                                    if (writecount == Form1.writecount)
                                    {
                                        writecount = 0;
                                    }
                                }
                                else
                                    if (writecount == CCD_DATA_PACK_SIZE)
                                    {
                                        writecount = 0;
                                    }
                                
                                
                            }

                        }
                        arraywritecount = arraywritecount + 1;
                        // Form1's count follows the lines read so far, so load_file_data copies
                        // exactly that many points. The static copy in this class is not updated.
                        Form1.CCD_DATA_PACK_SIZE = arraywritecount;
                    }
                }
                value = colCount;
                writecount = 0;


                sr.Close();
                fs.Close();
            }
            catch
            {
                value = -1;
            }
            return value;
           
        }
        /// <summary>
        /// Saves the intensity to txt file.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="intesity">The intesity.</param>
        /// <param name="DT">The dt.</param>
        public void Save_Intensity_To_TXTFile(string filename, double intesity, DataTable DT)
        {
            // Each DataTable row is written as one comma-joined line of ToString values, with no
            // header and no quoting. FileMode.Create replaces any existing file. The intesity
            // argument is unused.
            FileStream mFileStream = new FileStream(filename, FileMode.Create, FileAccess.Write);
            StreamWriter mStreamWriter = new StreamWriter(mFileStream, System.Text.Encoding.Default);
            string mStreamText = "";
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                mStreamText = "";
                for (int j = 0; j < DT.Columns.Count; j++)
                {
                    mStreamText += DT.Rows[i][j].ToString();
                    if (j < DT.Columns.Count-1)
                    {
                        mStreamText += ",";
                    }
                }
                mStreamWriter.WriteLine(mStreamText);
            }
            mStreamWriter.Close();
            mFileStream.Close();
            return;
        }
        /// <summary>
        /// Loads the data of file.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="k">The k.</param>
        public void load_file_data(ref IPointListEdit point, int k)
        {
            // k selects which filedata row (0 to 9) becomes the curve. With atpflag the count is
            // forced to 2068, regardless of how many lines the last open read.
            if (Form1.atpflag)
            {
                Form1.CCD_DATA_PACK_SIZE = 2068;
            }
            // Point 0 is copied even when its X is 0. Later slots whose X is exactly 0 are skipped
            // as cleared buffer slots, and the matching Form1 entries keep their previous values.
            Form1.xwavelen[0] = filexwavelen[0];
            point.Add(filexwavelen[0], filedata[k, 0]);
            Form1.ccddata[0] = filedata[k, 0];
            for (int i = 1; i < Form1.CCD_DATA_PACK_SIZE; i++)
            {
                if (filexwavelen[i] != 0)
                {
                    Form1.xwavelen[i] = filexwavelen[i];
                    point.Add(filexwavelen[i], filedata[k, i]);
                    Form1.ccddata[i] = filedata[k, i];
                }
            }
        }
        /// <summary>
        /// Saves all curves (the first NumGraphs); returns false when there is no data point.
        /// </summary>
        public bool Save_Graph_To_TXTFile(string filename, CurveList curves, int NumGraphs)
        {
            // A NumGraphs larger than the curve list is clamped inside Graph_To_Text.
            return Write_Text(filename, Graph_To_Text(curves, 0, NumGraphs));
        }

        /// <summary>
        /// Saves the curve drawn last; NumGraph_cur is Form1's curve count.
        /// </summary>
        public bool Save_CurrentGraph_To_TXTFile(string filename, CurveList curves, int NumGraph_cur)
        {
            return Write_Text(filename, Graph_To_Text(curves, Latest_Curve(NumGraph_cur, curves.Count), 1));
        }

        /// <summary>
        /// Index of the curve drawn last: Form1 counts up after drawing curve cur % n, and the count
        /// goes back to 0 on reaching n (that draw was curve 0).
        /// </summary>
        public static int Latest_Curve(int NumGraph_cur, int n)
        {
            // With n = 3, NumGraph_cur 2 gives (2-1)%3 = 1 and NumGraph_cur 5 gives 4%3 = 1. The n
            // == 0 test also keeps the modulo from dividing by zero.
            return (NumGraph_cur == 0 || n == 0) ? 0 : (NumGraph_cur - 1) % n;
        }

        /// <summary>
        /// Writes count curves from first as text that Open_TXT_File reads back: each line holds X and
        /// each curve's Y, tab-separated, with the cell left empty where a curve is shorter. Returns null
        /// when there is no data point.
        /// </summary>
        public static string Graph_To_Text(CurveList curves, int first, int count)
        {
            // Clamping the end to curves.Count means a first index past the list yields no rows,
            // and so null. rows becomes the length of the longest curve in range.
            int last = Math.Min(first + count, curves.Count);
            int rows = 0;
            for (int k = first; k < last; k++)
            {
                rows = Math.Max(rows, curves[k].Points.Count);
            }
            if (rows == 0)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < rows; i++)
            {
                // X comes from the first curve that has a point at this index, so all curves are
                // assumed to share X at each index.
                string x = null;
                StringBuilder ys = new StringBuilder();
                for (int k = first; k < last; k++)
                {
                    // The tab goes in before each Y whether or not the point exists, so columns
                    // keep fixed positions. With curve lengths 3 and 2, row 2 becomes "x\ty\t",
                    // and Open_TXT_File splits it into X, a value and a skipped empty cell.
                    ys.Append('\t');
                    if (i < curves[k].Points.Count)
                    {
                        x = x ?? curves[k].Points[i].X.ToString();
                        ys.Append(curves[k].Points[i].Y.ToString());
                    }
                }
                // Numbers use the current culture's ToString, which matches the culture that
                // double.Parse uses when reading back on the same machine.
                sb.Append(x).Append(ys).Append("\r\n");
            }
            return sb.ToString();
        }

        private bool Write_Text(string filename, string text)
        {
            // A null text means no data points, so the file is left untouched and false tells the
            // caller nothing was saved.
            if (text == null)
            {
                return false;
            }
            File.WriteAllText(filename, text, Encoding.Default);
            return true;
        }
        /// <summary>
        /// Clears the text.
        /// </summary>
        /// <param name="txtPath">The text path.</param>
        public void ClearTxt(string txtPath)
        {
            // The file ends up empty whether or not it existed, because OpenOrCreate creates a
            // missing file and the length is then set to zero.
            FileStream outstream = File.Open(txtPath, FileMode.OpenOrCreate, FileAccess.Write);
            outstream.Seek(0, SeekOrigin.Begin);             //文件指针在文件头开始处
            outstream.SetLength(0);                         //文件长度为0即为内容为0
            outstream.Close();                       //关闭文件流   
        }
       
    }
}
