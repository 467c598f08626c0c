/*
 * Event handlers for the spectrometer window. They cover device commands (reading the TEC
 * temperature and sending exposure, laser and TEC settings), a dark-noise measurement, spectrum
 * acquisition, and adding, deleting and matching entries in the standard library. They also handle
 * hover hints, printing, saving and copying curves, and switching what the graph shows. The arrays
 * ccddata (the shown spectrum) and xwavelen (its x values) are shared state: read_atrccd_data
 * fills ccddata, other handlers read or overwrite it, and Refesh_Graph redraws from it. listBox11
 * serves as a one-line status area that is cleared before each new message. lan picks the text: 0
 * gives English, anything else gives Chinese. Most device handlers first check
 * serial_ops.Get_Device_Status and stop with a message box when the device is not open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZedGraph;
using System.Diagnostics;
using Algorithm;
using Domain;
using Common;
using Test;
using System.Timers;

namespace WelraNor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the TEC temperature through data_packet_ops.Read_Tec_Tmp, puts the text it returns
        /// into tb_readtectmp, and reports success or failure in listBox11.
        /// </summary>
        private void vB_readtectemp_Click(object sender, EventArgs e)
        {
            string temp="";
            // Guard used by every device handler: with no open device it shows a message box in
            // the current language and returns before any command is sent.
            if (!serial_ops.Get_Device_Status())
            {
                if (lan == 0)
                {
                    MessageBox.Show("Device is not open,please Open Device Frist", "Message");
                    return;
                }
                else
                {
                    MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                    return;
                }

            }
            bool FLAG = data_packet_ops.Read_Tec_Tmp(ref temp);
            // The text box is set before FLAG is checked, so it shows whatever Read_Tec_Tmp left
            // in temp even when the read fails.
            tb_readtectmp.Text = temp;
            if (FLAG == false)
            {
                // listBox11 is emptied first so it holds only the latest status line.
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("Read TEC Temperature Error!");
                }
                else
                {
                    listBox11.Items.Add("读取TEC温度失败!");
                }
                
                return;
            }
            else
            {
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("Successfully!");
                }
                else
                {
                    listBox11.Items.Add("读取TEC温度成功!");
                }
                
            }
           
        }
        //光谱稳定性检测

        private void 光谱稳定性ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!serial_ops.Get_Device_Status())
            {
                if (lan == 0)
                {
                    MessageBox.Show("Device is not open,please Open Device Frist", "Message");
                    return;
                }
                else
                {
                    MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                    return;
                }

            }
            // Opens 内部测试 as a non-modal window and starts timer1; the handler returns at once
            // without waiting for that window.
            内部测试 a = new 内部测试();
            a.Show();
            timer1.Start();

        }

        //读取CCD噪声均方差，近似噪声等效功率

        private void 暗噪声测试ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Measures dark noise. It reads two dark frames 100 ms apart, subtracts them point by
            // point, and takes the population standard deviation of the difference over
            // CCD_DATA_PACK_SIZE points. For example, differences of 2, -2, 2, -2 have mean 0 and
            // variance (4+4+4+4)/4 = 4, so the result is 2. The difference frame is then plotted
            // in place of the spectrum.
            double sumAverage = 0.0;
            double standard_devidation = 0.0;
            double[] ccd = new double[CCD_DATA_PACK_SIZE];
            double[] ccd1 = new double[CCD_DATA_PACK_SIZE];
            double[] ccd2 = new double[CCD_DATA_PACK_SIZE];
            if (!serial_ops.Get_Device_Status())
            {
                if (lan == 0)
                {
                    MessageBox.Show("Device is not open,please Open Device Frist", "Message");
                    return;
                }
                else
                {
                    MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                    return;
                }

            }
            if(load_file_flag == 1)         //从文件中加载光谱数据后暗噪声数据会变，所以需要重新运行程序
            {
                load_file_flag = 0;
                // Clears the flag and rebuilds the curve list and x axis before reading, so the
                // result is drawn against device data rather than the loaded file's layout.
                updata_curvelist();
                updata_xaxis();
            }
            
            // Acquisition and dark-mode controls are disabled during the two reads; each failure
            // path below re-enables the same six controls before returning.
            groupBox2.Enabled = false;
            btn_conrun.Enabled = false;
           single_run.Enabled = false;
            conti_run = false;
            this.ManualDeductDark.Enabled = false;
            this.AutoDeductDark.Enabled = false;
            this.HighPrecisionWork.Enabled = false;
            // Read_dark_Data fills the passed array; false means the exchange with the device
            // failed.
            if (!data_packet_ops.Read_dark_Data(ref ccd1))
            {
                groupBox2.Enabled = true;
                btn_conrun.Enabled = true;
                single_run.Enabled = true;
                this.ManualDeductDark.Enabled = true;
                this.AutoDeductDark.Enabled = true;
                this.HighPrecisionWork.Enabled = true;
                if (lan == 0)
                {
                    MessageBox.Show("Communication Error", "Message");
                    return;
                }
                else
                {
                    MessageBox.Show("与设备通讯失败", "提示信息");
                    return;
                }

            }
            // Spaces the two dark reads 100 ms apart.
            Delay_Ms(100);
            if (!data_packet_ops.Read_dark_Data(ref ccd2))
            {
                groupBox2.Enabled = true;
                btn_conrun.Enabled = true;
                single_run.Enabled = true;
                this.ManualDeductDark.Enabled = true;
                this.AutoDeductDark.Enabled = true;
                this.HighPrecisionWork.Enabled = true;
                if (lan == 0)
                {
                    MessageBox.Show("Communication Error", "Message");
                    return;
                }
                else
                {
                    MessageBox.Show("与设备通讯失败", "提示信息");
                    return;
                }

            }

         

            for(int i = 0; i < CCD_DATA_PACK_SIZE; i++)
            {
                // Any value identical in both frames cancels in the difference, so only the
                // frame-to-frame variation is left to measure.
                ccd[i] = ccd1[i] - ccd2[i];
            }
            

            for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
            {
                
                sumAverage += ccd[i];
            }

            // Mean of the difference frame, used as the centre for the squared deviations below.
            double average = sumAverage / CCD_DATA_PACK_SIZE;

            for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
            {
                standard_devidation += (ccd[i] - average) * (ccd[i] - average);
            }

            // Divides by the full point count rather than count minus one, giving the population
            // variance before the square root.
            standard_devidation = standard_devidation / CCD_DATA_PACK_SIZE;

            standard_devidation = Math.Sqrt(standard_devidation);

            // Copies the difference frame into ccddata so that Refesh_Graph plots it.
            for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
            {
                ccddata[i] = ccd[i];
            }


            double result = Math.Round(standard_devidation, 3);

            Refesh_Graph();
            
            // Invoke runs each delegate on the form's UI thread and waits for it. groupBox1 and
            // numericUpDown1 are enabled here as well, although this handler never disabled them.
            this.Invoke(new EventHandler((x, y) =>
            {
                btn_conrun.Enabled = true;              //采集
            }));

            this.Invoke(new EventHandler((x, y) =>
            {
                single_run.Enabled = true;              //单次采集
            }));

            this.Invoke(new EventHandler((x, y) =>
            {
                groupBox1.Enabled = true;              //功能
            }));

            this.Invoke(new EventHandler((x, y) =>
            {
                groupBox2.Enabled = true;              //增益
            }));

            this.Invoke(new EventHandler((x, y) =>
            {
                numericUpDown1.Enabled = true;              //平均次数
            }));
            this.Invoke(new EventHandler((x, y) =>
            {
                ManualDeductDark.Enabled = true;              //手动扣除暗底
            }));
            this.Invoke(new EventHandler((x, y) =>
            {
                AutoDeductDark.Enabled = true;              //自动扣除暗底
            }));
            this.Invoke(new EventHandler((x, y) =>
            {
                HighPrecisionWork.Enabled = true;              //高精度模式
            }));

            if (listBox11.Items.Count != 0)
            {
                listBox11.Items.Clear();
            }
            if (lan == 0)
            {
                // The figure shown is the unrounded standard deviation computed above.
                listBox11.Items.Add("The average variance of noise is：" + standard_devidation.ToString());
            }
            else
            {
                listBox11.Items.Add("噪声均方差为：" + standard_devidation.ToString());
            }

        }

        //Acquisition spectral data

        private int read_atrccd_data()
        {
            // Fills ccddata with one spectrum from the device and returns 0 on success or -1 on
            // failure. Failure means either manual dark mode without a saved dark spectrum, or a
            // failed read. With HighPrecisionWork checked it reads with darkmode 1 and rf true;
            // otherwise it uses darkmode 0 and rf taken from AutoDeductDark. In manual mode
            // darkdata is then subtracted point by point.
            byte darkmode = 0;
            bool rf = true;
            if (ManualDeductDark.Checked)//手动扣除暗底
            {
                // In manual dark mode, key_flag being false stops the read: the user is asked to
                // save the dark spectrum first and -1 is returned.
                if (key_flag == false)
                {
                    if (listBox11.Items.Count != 0)
                    {
                        listBox11.Items.Clear();
                    }
                    if (lan == 0)
                    {
                        MessageBox.Show("Rapidly scan mode，please keep the dark bottom spectrum first！");
                    }
                    else
                    {
                        MessageBox.Show("快速采集模式下，请先保存暗底光谱！");
                    }
                    
                    return -1;
                }
            }
            // Processes pending window messages before the blocking device read so the window can
            // repaint.
            System.Windows.Forms.Application.DoEvents();
          
          
            //读取光谱数据 
           
            if (HighPrecisionWork.Checked == true)    //快速采集相当于暗底扣除，需要整合处理
            {
                darkmode = 1;
                // Inside this branch HighPrecisionWork.Checked is already true, so rf is always
                // true here.
                rf = HighPrecisionWork.Checked;
            }
            else
            {
                darkmode = 0;
                rf = AutoDeductDark.Checked;
            }

            // Read_Ccd_Data writes the spectrum into ccddata through the ref argument; on false
            // the user sees a communication error and -1 is returned.
            if (!data_packet_ops.Read_Ccd_Data(ref ccddata, rf, darkmode))
            {
                if (lan == 0)
                {
                    MessageBox.Show("Failed to communicate with the device", "Message");
                }
                else
                {
                    MessageBox.Show("与设备通讯失败", "提示信息");
                }
                
                return -1;
            }


            //手动扣背景
            if (ManualDeductDark.Checked)
            {
                // Manual subtraction is applied after the device read, using darkdata point by
                // point across CCD_DATA_PACK_SIZE points.
                for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
                {
                    ccddata[i] = ccddata[i] - darkdata[i];
                }

            }

            return 0;
        }

        //Set data collection time

        private bool AutoSetTime()
        {
            // Chooses an exposure time automatically. It sends a 1000 exposure and a laser current
            // of 700, reads one spectrum, then scales the exposure so that the highest point would
            // reach 42000, capped at 20000. For example, a peak of 21000 gives 42000 / 21000 ×
            // 1000 = 2000, while a peak of 1000 gives 42000 and is cut to 20000. It returns the
            // result of the last Set_Exposed_Time, or false if setting the current or reading the
            // spectrum fails.
            Application.DoEvents();
            bool flag = false;
            List<float> ccdlist = new List<float>();

            DataPacketed.Expose_Time = 1000;
            flag = data_packet_ops.Set_Exposed_Time();
            // Waits 20 ms between sending the exposure and sending the laser current.
            Delay_Ms(20);// 
            DataPacketed.Ldcurrent = 700;
            flag = data_packet_ops.Set_Ld_Current();
            if (flag == false)
            {
                return flag;
            }

            if (read_atrccd_data() != 0)
            {
                return false;
            }


            // Uses the first 3648 points, so ccddata must hold at least that many.
            for (int i = 0; i < 3648; i++)
            {
                ccdlist.Add((float)ccddata[i]);
            }
   
            int index = SpectraIdentification.Find_Maxnumber(ccdlist);
            // The new exposure scales inversely with the peak found at exposure 1000; a higher
            // peak gives a shorter time.
            DataPacketed.Expose_Time = (int)(42000.0f / ccdlist[index] * 1000.00f);
            if(DataPacketed.Expose_Time > 20000)
            {
                DataPacketed.Expose_Time = 20000;
            }
            flag = data_packet_ops.Set_Exposed_Time();
            // The exposure box is updated to the value just sent so the settings shown match the
            // device.
            textBox1.Text = DataPacketed.Expose_Time.ToString();
            return flag;
        }
        
        //Add substance: the peaks of the current spectrum go into the standard library
        private void vBAddData_Click(object sender, EventArgs e)
        {
            if (listBox11.Items.Count != 0)
            {
                listBox11.Items.Clear();
            }
            // The library splits its header lines on whitespace, so the name keeps none.
            string name = tBDataName.Text.Trim().Replace(' ', '_');
            if (name == "")
            {
                listBox11.Items.Add(lan == 0 ? "The name of a substance must not be empty！" : "物质名称不得为空！");
                return;
            }
            // A substance of the same name is replaced only when the user agrees.
            if (File.Exists("Standard_Data_Gallavio.txt") && SpectraIdentification.FindSameData(name, "Standard_Data_Gallavio.txt", false) == -1)
            {
                return;
            }
            // Intensities are narrowed to float and x values are truncated to int for the library.
            // The loop runs over ccddata.Length, so xwavelen must be at least that long.
            float[] ydata = new float[ccddata.Length];
            int[] xdata = new int[xwavelen.Length];
            for (int i = 0; i < ccddata.Length; i++)
            {
                ydata[i] = (float)ccddata[i];
                xdata[i] = (int)xwavelen[i];
            }
            SpectraIdentification.WirteStdData(name, "0", ydata, xdata);
            listBox11.Items.Add(lan == 0 ? "The substance was added to the library！" : "该物质已加入标准库！");
        }

        //Delete substance
        private void vBDeleteData_Click(object sender, EventArgs e)
        {
            // Deletes a library entry by the name in tBDataName. deletedata returning -1 means no
            // entry with that name was found; any other value means it was removed.
            if (listBox11.Items.Count != 0)
            {
                listBox11.Items.Clear();
            }

            // A blank or whitespace-only name is rejected before the library is touched.
            if (tBDataName.Text.Trim() == "")
            {
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("The name of a substance must not be empty！");

                }
                else
                {
                    listBox11.Items.Add("物质名称不得为空！");
                }
                
                return;
            }
            else
            {
                // The text is passed to deletedata exactly as typed.
                if (SpectraIdentification.deletedata(tBDataName.Text) == -1)
                {
                    if (listBox11.Items.Count != 0)
                    {
                        listBox11.Items.Clear();
                    }
                    if (lan == 0)
                    {
                        listBox11.Items.Add("The substance was not searched！");

                    }
                    else
                    {
                        listBox11.Items.Add("未搜索到该物质！");
                    }
                    
                    return;
                }
                else
                {
                    if (listBox11.Items.Count != 0)
                    {
                        listBox11.Items.Clear();
                    }
                    if (lan == 0)
                    {
                        listBox11.Items.Add("The substance was removed successfully！");

                    }
                    else
                    {
                        listBox11.Items.Add("该物质删除成功！");
                    }
                    
                    return;
                }


            }
        }

        //Detect
        private void vBSpectraId_Click(object sender, EventArgs e)
        {
            // Identifies the substance in a freshly read spectrum. It runs button4's click handler
            // first (that button's hover hint reads Clear), shows a progress bar while timer1
            // runs, reads a spectrum and passes it to LoadStdData. The result is written to
            // listBox11 and as a time-stamped node under datafathernote. Every exit after the read
            // resets adddataflag, stops timer1 and hides the progress bar.
            if (!serial_ops.Get_Device_Status())
            {
                if (lan == 0)
                {
                    MessageBox.Show("The device does not open the connection, please open the device connection first", " Message");
                    return;
                }
                else
                {
                    MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                    return;
                }

            }

            this.button4_Click_1(sender, e);

            int[] xwavelen1 = new int[3648];
            float[] ccddata1 = new float[3648];
            // adddataflag stays true from here until one of the three exits below resets it.
            adddataflag = true;
            this.progressBar22.Visible = true;
            this.lab百分比.Visible = true;
            this.lab百分比.Text = "0%";
            this.progressBar22.Value = 0;
            this.timer1.Start();
            Application.DoEvents();

            // Calls waveNumberToolStripMenuItem_Click before the read.
            waveNumberToolStripMenuItem_Click(sender, e);
            if (listBox11.Items.Count != 0)
            {
                listBox11.Items.Clear();
            }

            // If the read fails, the progress UI is finished and hidden, and the handler returns
            // without touching the library.
            if(read_atrccd_data() == -1)
            {
                adddataflag = false;
                this.timer1.Stop();
                this.progressBar22.Value = this.progressBar22.Maximum;
                this.lab百分比.Text = "100%";
               
                this.progressBar22.Visible = false;
                this.lab百分比.Visible = false;
                return;
            }

            // Copies exactly 3648 points into float intensities and int x values, the form
            // LoadStdData takes.
            for (int i = 0; i < 3648; i++)
            {

                ccddata1[i] = (float)ccddata[i];
                xwavelen1[i] = (int)xwavelen[i];
            }
            // LoadStdData returns -1 when no library entry matches; otherwise it returns the index
            // of the match, used below in Last_Score and material_name.
            int flagid = SpectraIdentification.LoadStdData(ccddata1, xwavelen1, xwavelen1.Length);
            if (flagid == -1)
            {
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("Unknown substances！");
                }
                else
                {
                    listBox11.Items.Add("未知物质！");
                }
                if (lan == 0)
                {
                    // Each result, including an unknown one, is logged as a tree node with the
                    // current date and time.
                    datafathernote.Nodes.Add("Detection of substances [unknown substances]   " + DateTime.Now.ToString());
                }
                else
                {
                    datafathernote.Nodes.Add("检测到物质[ 未知物质 ]   " + DateTime.Now.ToString());
                }
                Refesh_Graph();
                adddataflag = false;
                this.timer1.Stop();
                this.lab百分比.Text = "100%";
                this.progressBar22.Value = this.progressBar22.Maximum;
                this.progressBar22.Visible = false;
                this.lab百分比.Visible = false;
                return;
            }

            int score = (int)SpectraIdentification.Last_Score[flagid];
            // The matched name is taken from material_name at the index LoadStdData returned.
            string result_name = SpectraIdentification.material_name[flagid];
            if (listBox11.Items.Count != 0)
            {
                listBox11.Items.Clear();
            }
            if (lan == 0)
            {
                listBox11.Items.Add(" Test results： " + result_name);
            }
            else
            {
                listBox11.Items.Add("检测结果： " + result_name);
            }

            if (lan == 0)
            {
                datafathernote.Nodes.Add("Tested[" + result_name + "]   " + DateTime.Now.ToString());
            }
            else
            {
                datafathernote.Nodes.Add("检测到物质[" + result_name + "]   " + DateTime.Now.ToString());
            }

            Refesh_Graph();
            adddataflag = false;
            this.timer1.Stop();
            this.lab百分比.Text = "100%";
            this.progressBar22.Value = this.progressBar22.Maximum;
            this.progressBar22.Visible = false;
            this.lab百分比.Visible = false;
        }

        //Change mouse status

        private void fileToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // Each MouseEnter handler below follows the same steps: pump messages, set
            // p.ShowAlways, then give p the English or Chinese text for a control. Menu-strip
            // handlers all attach their text to menuStrip1 as a whole, so each entry replaces the
            // text left by the previous one.
            Application.DoEvents();
            p.ShowAlways = true;
            if (lan == 0)
            {
               
                this.p.SetToolTip(this.menuStrip1, "File");
            }
            else
            {
              
                this.p.SetToolTip(this.menuStrip1, "文件");
            }
          
        }

        /// <summary>
        /// Same pattern; the text goes on menuStrip1, not on the menu item itself.
        /// </summary>
        private void deviceToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true; if (lan == 0)
            {
               
                this.p.SetToolTip(this.menuStrip1, "Device");
            }
            else
            {
               
                this.p.SetToolTip(this.menuStrip1, "设备");
            }
        }

        private void displaySettingsToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true; if (lan == 0)
            {
                
                this.p.SetToolTip(this.menuStrip1, "Set");
            }
            else
            {
          
                this.p.SetToolTip(this.menuStrip1, "设置");
            }
        }

        private void helpToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true;
            if (lan == 0)
            {
                
                this.p.SetToolTip(this.menuStrip1, "Help");
            }
            else
            {
                
                this.p.SetToolTip(this.menuStrip1, "帮助");
            }
        }

        /// <summary>
        /// Submenu items also target menuStrip1, so the strip's text becomes whichever item was
        /// hovered last.
        /// </summary>
        private void 加载光谱数据toolStripMenuItem14_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true; 
            if (lan == 0)
            {
          
                this.p.SetToolTip(this.menuStrip1, "Loaded spectral data");
            }
            else
            {
                
                this.p.SetToolTip(this.menuStrip1, "加载光谱数据");
            }
        }

        private void 保存最近数据toolStripMenuItem11_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true; 
            if (lan == 0)
            {
              
                this.p.SetToolTip(this.menuStrip1, "Save the latest spectral data");
            }
            else
            {
              
                this.p.SetToolTip(this.menuStrip1, "保存最近光谱数据");
            }
        }

        private void 保存所有数据toolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true;
            if (lan == 0)
            {
               
                this.p.SetToolTip(this.menuStrip1, "Save all spectral data");
            }
            else
            {
               
                this.p.SetToolTip(this.menuStrip1, "保存所有光谱数据");
            }
        }

        private void 打印谱图toolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true; 
            if (lan == 0)
            {
              
                this.p.SetToolTip(this.menuStrip1, "Print the spectrogram");
            }
            else
            {
               
                this.p.SetToolTip(this.menuStrip1, "打印谱图");
            }
        }

        private void 复制最近数据toolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true; 
            if (lan == 0)
            {
               
                this.p.SetToolTip(this.menuStrip1, "Copy the latest spectral data");
            }
            else
            {
               
                this.p.SetToolTip(this.menuStrip1, "复制最近光谱数据");
            }
        }

        private void 复制所有数据toolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true;
            if (lan == 0)
            {
               
                this.p.SetToolTip(this.menuStrip1, "Copy all spectral data");
            }
            else
            {
               
                this.p.SetToolTip(this.menuStrip1, "复制所有光谱数据");
            }
        }

        /// <summary>
        /// Unlike the menu items, button handlers attach the text to the button itself, so each
        /// button keeps its own.
        /// </summary>
        private void single_run_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true;
            if (lan == 0)
            {
               
                this.p.SetToolTip(this.single_run, "Single");
            }
            else
            {
               
                this.p.SetToolTip(this.single_run, "单次采集");
            }
        }

        private void btn_conrun_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true; 
            if (lan == 0)
            {
              
                this.p.SetToolTip(this.btn_conrun, "Continuous");
            }
            else
            {
               
                this.p.SetToolTip(this.btn_conrun, "连续采集");
            }
        }

        private void stop_run_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true;
            if (lan == 0)
            {
               
                this.p.SetToolTip(this.stop_run, "Stop");
            }
            else
            {
               
                this.p.SetToolTip(this.stop_run, "停止采集");
            }

        }

        private void button4_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true;  
            if (lan == 0)
            {
              
                this.p.SetToolTip(this.button4, "Clear");
            }
            else
            {   
                
                this.p.SetToolTip(this.button4, "清除曲线");
            }
        }

        private void vBset_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true; 
            if (lan == 0)
            {
              
                this.p.SetToolTip(this.vBset, "Set");
            }
            else
            {
               
                this.p.SetToolTip(this.vBset, "设置");
            }
        }

        private void dark_run_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true; 
            if (lan == 0)
            {
               
                // The hover text for dark_run is about saving the reference spectrum.
                this.p.SetToolTip(this.dark_run, "Save reference spectrum");
            }
            else
            {
              
                this.p.SetToolTip(this.dark_run, "保存参考光谱");
            }
        }

        private void button2_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true;
            if (lan == 0)
            {
                
                this.p.SetToolTip(this.button2, "Set");
            }
            else
            {
                
                this.p.SetToolTip(this.button2, "设置");
            }
        }

        private void button1_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true;
            if (lan == 0)
            {
               
                this.p.SetToolTip(this.button1, "Query peak");
            }
            else
            {
                
                this.p.SetToolTip(this.button1, "查询峰值");
            }
        }

        /// <summary>
        /// The text for vB_readtectemp names the detector temperature read by vB_readtectemp_Click.
        /// </summary>
        private void vB_readtectemp_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true;
            if (lan == 0)
            {
                
                this.p.SetToolTip(this.vB_readtectemp, "Detector temperature");
            }
            else
            {
        
                this.p.SetToolTip(this.vB_readtectemp, "读取检测器温度");
            }
        }
        //end change mouse status

        //Print Patterns
        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the graph through ZedGraph. It points myPane at zed1's pane and sets a
            // 15-point title built from textBox1 (integration time in ms) and tb_ldcurrent (laser
            // power in mW) before calling DoPrint. The title shows the boxes' current text, even
            // if it was never sent to the device.
            myPane = zed1.GraphPane;
            myPane.Title.FontSpec.Size = 15;

            if (lan == 0)
            {
                myPane.Title.Text = "Gallavio   Integral Time " + textBox1.Text + "ms" + "Laser Power " + tb_ldcurrent.Text + "mW";
            }
            else
            {
                myPane.Title.Text = "Gallavio   积分时间 " + textBox1.Text + "ms" + "  " + "激光功率 " + tb_ldcurrent.Text + "mW";
            }
            zed1.DoPrint();
           
        }
        //save all files

        private void 保存所有光谱数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves every curve, NumGraphs of them, to a chosen text file.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "TXT files (*.txt)|*.txt";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK) 
            {
                // datatimes counts every confirmed save dialog, including saves that then fail, so
                // the numbers in the tree can skip values.
                datatimes++;
                // Save_Graph_To_TXTFile returns false when there is no spectral data to write.
                bool result = fileops.Save_Graph_To_TXTFile(dlg.FileName, myPane.CurveList, NumGraphs);
                if (result == false)
                {
                    if (listBox11.Items.Count != 0)  
                    {
                        listBox11.Items.Clear();
                    }
                    if (lan == 0)
                    {
                        listBox11.Items.Add("There's no spectral data！");
                    }
                    else
                    {
                        listBox11.Items.Add("无光谱数据！");
                    }

                }
                else
                {
                    
                    // Any exception from the tree update is ignored, for example when treeView22
                    // has no root node for Nodes[0]; the file has already been written by then.
                    try
                    {
                        
                        datafathernote.Nodes.Add("(" + datatimes.ToString() + ")." + dlg.FileName);
                        this.treeView22.SelectedNode = this.treeView22.Nodes[0];
                        this.treeView22.SelectedNode.ExpandAll();
                    }
                    catch
                    {

                    }

                }

                

            }
        }
        /// <summary>
        /// Same flow as the save-all handler, but only the latest curve, chosen through
        /// NumGraph_cur, is written.
        /// </summary>
        private void 保存最近光谱数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "TXT files (*.txt)|*.txt";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                datatimes++;
                bool result = fileops.Save_CurrentGraph_To_TXTFile(dlg.FileName, myPane.CurveList, NumGraph_cur);
                if (result == false)
                {
                    if (listBox11.Items.Count != 0)  
                    {
                        listBox11.Items.Clear();
                    }
                    if (lan == 0)
                    {
                        listBox11.Items.Add("There's no spectral data！");

                    }
                    else
                    {
                        listBox11.Items.Add("无光谱数据！");
                    }

                }
                else
                {
                    
                    try
                    {
                        datafathernote.Nodes.Add("(" + datatimes.ToString() + ")." + dlg.FileName);
                        this.treeView22.SelectedNode = this.treeView22.Nodes[0];
                        this.treeView22.SelectedNode.ExpandAll();
                    }
                    catch
                    {

                    }

                }

            }

        }

        private void 复制最近光谱数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Latest_Curve works out where the latest curve starts from NumGraph_cur and the curve
            // count, and one curve from there is turned into text.
            Copy_Graph_Text(FileOps.Graph_To_Text(myPane.CurveList, FileOps.Latest_Curve(NumGraph_cur, myPane.CurveList.Count), 1));
        }

        private void 复制所有光谱数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts at curve 0 and takes NumGraphs curves, the same set the save-all handler
            // writes.
            Copy_Graph_Text(FileOps.Graph_To_Text(myPane.CurveList, 0, NumGraphs));
        }

        /// <summary>
        /// 光谱数据以保存文件同样的制表符格式放到剪贴板。
        /// </summary>
        private void Copy_Graph_Text(string text)
        {
            if (listBox11.Items.Count != 0)
            {
                listBox11.Items.Clear();
            }
            // Graph_To_Text yields null when there is nothing to copy; Clipboard.SetText does not
            // accept null, so that case is reported instead.
            if (text == null)
            {
                listBox11.Items.Add(lan == 0 ? "There's no spectral data！" : "无光谱数据！");
                return;
            }
            Clipboard.SetText(text);
            listBox11.Items.Add(lan == 0 ? "Spectral data copied!" : "光谱数据已复制！");
        }

        //设置参数
        private void vBset_Click(object sender, EventArgs e)
        {
            // Validates and sends exposure time, laser power and TEC temperature, in that order,
            // stopping at the first failure. Exposure is read from atp6500time when
            // Open_Device.atp6500_cool is set, otherwise from textBox1 as an integer from 1 to
            // 3600000. Laser power must be an integer from 0 to 100. Invalid input puts the box
            // back to the value currently held in DataPacketed.
            bool flag = false;

            if (!serial_ops.Get_Device_Status())
            {
                if (lan == 0)
                {
                    MessageBox.Show("Device is not open,please Open Device Frist", "Message");
                    return;
                }
                else
                {
                    MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                    return;
                }

            }

            int atp1 = 0;
            int ld_value = 0;


            if (Open_Device.atp6500_cool)
            {
                if (atp6500time.Text.Trim() == "")
                {
                    if (listBox11.Items.Count != 0)
                    {
                        listBox11.Items.Clear();
                    }
                    if (lan == 0)
                    {
                        listBox11.Items.Add("Exposure Time Format Invalid!");
                    }
                    else
                    {
                        listBox11.Items.Add("设置积分时间的格式不正确!");
                    }

                    // For the cooled model only emptiness is checked here; the numeric value is
                    // read from atp6500time.Value further down.
                    atp6500time.Text = DataPacketed.Expose_Time.ToString();
                    return;
                }
            }
            else
            {
                // Fails on empty text, text that is not an integer, or values outside 1 to
                // 3600000. A failed TryParse leaves atp1 at 0, which also fails the range check.
                if ((textBox1.Text.Trim() == "") || ((textBox1.Text.Trim() != "") && !int.TryParse(textBox1.Text.Trim(), out atp1)) || (atp1 <= 0 || atp1 > 3600000))
                {
                    if (listBox11.Items.Count != 0)
                    {
                        listBox11.Items.Clear();
                    }
                    if (lan == 0)
                    {
                        listBox11.Items.Add("Exposure Time Format Invalid!");
                    }
                    else
                    {
                        listBox11.Items.Add("设置积分时间的格式不正确!");
                    }

                    textBox1.Text = DataPacketed.Expose_Time.ToString();
                    return;
                }
            }
            

            // Laser power is accepted only from 0 to 100, for example "50", while "101", "-1" and
            // "abc" are rejected.
            if ((tb_ldcurrent.Text.Trim() == "") || ((tb_ldcurrent.Text.Trim() != "") && !int.TryParse(tb_ldcurrent.Text.Trim(), out ld_value)) || (ld_value < 0 || ld_value > 100))
            {
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("LD Power Format Invalid!");
                }
                else
                {
                    listBox11.Items.Add("设置激光器功率的格式不正确!");
                }
                
                tb_ldcurrent.Text = DataPacketed.Ldcurrent.ToString();
                return;
            }

            if (Open_Device.atp6500_cool)
            {
                atp1 = DataPacketed.Expose_Time = (int)atp6500time.Value;
                // For the cooled model the device limit is set to 3600000, the same upper bound
                // textBox1 allows.
                DataPacketed.integraltime_add = 3600000;
            }
            else
            {
                DataPacketed.Expose_Time = atp1;
            }
            
            
            // Exposures above integraltime_add are sent as that limit, and Expose_Time is then set
            // back to the requested value in memory. For example, with a limit of 60000 and a
            // request of 100000, the device gets 60000 while Expose_Time keeps 100000.
            if(atp1 <= DataPacketed.integraltime_add)
            {
                flag = data_packet_ops.Set_Exposed_Time();
            }
            else
            {
                DataPacketed.Expose_Time = DataPacketed.integraltime_add;
                flag = data_packet_ops.Set_Exposed_Time();
                DataPacketed.Expose_Time = atp1;


            }
            
            if (flag == false)
            {
                if (listBox11.Items.Count != 0)  
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("Set Exposed time Error!");
                }
                else
                {
                    listBox11.Items.Add("设置积分时间失败!");
                }
                

                return;
            }

            if (cBtest.Checked == true)
            {
                float ccc;
                // With cBtest checked, the laser value is scaled by 1.3 and truncated; for example
                // 50 becomes 65. The result is capped at 600.
                ccc = ld_value * 1.3f;
                if(ccc > 600)
                {
                    ccc = 600;
                }
                ld_value = (int)ccc;
               
            }

            DataPacketed.Ldcurrent = ld_value;
          
            flag = data_packet_ops.Set_Ld_Current();
            if (flag == false)
            {
                if (listBox11.Items.Count != 0)  
                {
                    listBox11.Items.Clear();
                }
                if (lan == 0)
                {
                    listBox11.Items.Add("Set LD Power Error!");
                }
                else
                {
                    listBox11.Items.Add("设置激光器功率失败!");
                }
                

                return;
            }


            // The TEC setpoint depends on the cooling box and the model: checked gives -8 for the
            // cooled model and 0 otherwise; unchecked gives 0 and 20.
            if (cB制冷.Checked == true)       //制冷
            {
                if (Open_Device.atp6500_cool)
                {
                    DataPacketed.Tectemp =  -8;      //设置TEC制冷温度，值为-8度,此处温度是+-8°差
                }
                else
                {
                    DataPacketed.Tectemp = 0;      //设置TEC制冷温度，值为0度
                }

               

                flag = data_packet_ops.Set_Tec_Tmp();
                if (flag == false)
                {
                    if (listBox11.Items.Count != 0)  
                    {
                        listBox11.Items.Clear();
                    }
                    if (lan == 0)
                    {
                        listBox11.Items.Add("Set TEC Temperature Error!");
                    }
                    else
                    {
                        listBox11.Items.Add("设置TEC温度失败!");
                    }
                    
                    
                    return;
                }
            }
            else if(cB制冷.Checked == false)          //不制冷
            {
                if (Open_Device.atp6500_cool)
                {
                    DataPacketed.Tectemp = 0;      //设置TEC制冷温度，值为0度
                }
                else
                {
                    DataPacketed.Tectemp = 20;      //设置TEC制冷温度，值为20度
                }

                

                // On failure in the non-cooling branch, the status list is cleared and the method
                // returns without a message, so no success line appears.
                flag = data_packet_ops.Set_Tec_Tmp();
                if (flag == false)
                {
                    if (listBox11.Items.Count != 0)  
                    {
                        listBox11.Items.Clear();
                    }
                    return;
                }
            }
            // The TEC box shows the temperature just sent.
            tb_tectmp.Text = DataPacketed.Tectemp.ToString();
            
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
                listBox11.Items.Add("设置参数成功!");
            }


            // atpflag triggers one wavenumber refresh after a successful set and is then cleared
            // so later sets skip it.
            if(atpflag == true)  //设置ATP6500波数对应的波长
            {
                atpflag = false;
                waveNumberToolStripMenuItem_Click(sender, e);
            }
            // setflag marks that parameters were set successfully; the back handler passes it on
            // to 主界面.参数设置flag.
            setflag = true;
        }

        //摄像头工具
        private void 摄像头控制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // p_camera holds on to the process: it is created and started on the first click and
            // restarted only after it has exited, so a click while it runs starts nothing new.
            if (p_camera == null)
            {
                p_camera = new Process();
                p_camera.StartInfo.FileName = "1.exe";
                p_camera.Start();


            }
            else if (p_camera.HasExited)
            {
                p_camera.Start();
            }

            // StartInfo is read when Start is called, so this window style applies to the next
            // start of p_camera, not to a process already running.
            p_camera.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

        }
        //公司首页
        private void 公司首页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            // Opens a web address through the shell, with the address chosen by lan.
            if (lan == 0)
            {
                Process.Start("http://gallavio.example");     //for english
            }
            else
            {
                Process.Start("http://www.gallavio.example");
            }
            
        }

        //返回到主界面
        private void 返回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides this form rather than closing it, then shows a new 主界面. mainscanflag is set
            // before the new window is built, and 参数设置flag is copied from setflag after it is
            // shown.
            Application.DoEvents();
            //显示主界面
            this.Hide();
            主界面.mainscanflag = true;
            主界面 mainForm = new 主界面();

            mainForm.Show();

            主界面.参数设置flag = setflag;
        }

        private void 返回ToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            Application.DoEvents();
            p.ShowAlways = true;
            if (lan == 0)
            {

                this.p.SetToolTip(this.menuStrip1, "Back");
            }
            else
            {
                this.p.SetToolTip(this.menuStrip1, "返回主界面");
            }
        }

        /// <summary>
        /// Checking the box keeps a copy of ccddata in ccddata_save, builds a packed input array
        /// and replaces ccddata with NewBaselineCorrectionInt2's result; unchecking copies
        /// ccddata_save back. Any exception is swallowed, leaving ccddata as it stood when the
        /// error occurred.
        /// </summary>
        private void cB基线校正_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                double[] ccddata_temp = new double[ccddata.Length];
                if (cB基线校正.Checked == true)
                {
                    int flag = 0;
                    for (int i = 0; i < ccddata.Length; i++)
                    {
                        // With xpixel equal to 1 every point goes into the input. Otherwise only
                        // points whose x value lies from 100 to 8000 are packed at the front, with
                        // flag as their count. For example, 3648 points with 3000 in range fill
                        // slots 0 to 2999 and give flag 3000.
                        if (xpixel == 1)
                        {
                            ccddata_temp[i] = ccddata[i];
                            ccddata_save[i] = ccddata[i];
                            flag = flag + 1;
                        }
                        else
                        {
                            ccddata_save[i] = ccddata[i];
                            double a = xwavelen[i];
                            if (a >= 100 && a <= 8000)
                            {
                                ccddata_temp[flag] = ccddata[i];
                                flag = flag + 1;
                            }
                        }
                    }

                    // Only the first flag entries are passed as the data length; any slots after
                    // them in ccddata_temp stay zero.
                    ccddata = FittingFunct.NewBaselineCorrectionInt2(ccddata_temp, flag);
                    Refesh_Graph();
                }
                else
                {
                    // Restores from ccddata_save, which holds the copy made when the box was
                    // checked, in the spectrum's original layout.
                    for (int i = 0; i < ccddata.Length; i++)
                    {
                        ccddata[i] = ccddata_save[i];
                    }
                    Refesh_Graph();
                }
            }
            catch
            {

            }
         

        }

        private void rB_Rawdata_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns before touching ccddata while a loaded file is shown, leaving the file's
                // curve as it is.
                if (load_file_flag == 1)        //如果读取的是文件，这段代码换奔跑折线变化图跑飞数据报错
                {
                    return;
                }
                // Both branches copy KRaw into ccddata in the same way, so the manual dark mode
                // does not change what this option shows.
                if (ManualDeductDark.Checked)
                {
                   
                    if (rB_Rawdata.Checked == true)
                    {
                        for (int i = 0; i < ccddata.Length; i++)
                        {
                            ccddata[i] = KRaw[i];
                        }
                    }
                    
                }
                else
                {
                    // The handler also runs when the button is unchecked; then nothing is copied
                    // and only the graph is redrawn.
                    if (rB_Rawdata.Checked == true)
                    {
                        for (int i = 0; i < ccddata.Length; i++)
                        {
                            ccddata[i] = KRaw[i];
                        }
                    }
                    
                }

                // value_add is added to every point after the copy from KRaw, only when raw data
                // is checked.
                if (rB_Rawdata.Checked)
                {
                    for (int i = 0; i < ccddata.Length; i++)
                    {
                        ccddata[i] = ccddata[i] + value_add;
                    }
                }

                Refesh_Graph();
            }
            catch
            {

            }
            
        }

        private void rB_dark_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (load_file_flag == 1)        //如果读取的是文件，这段代码换奔跑折线变化图跑飞数据报错
                {
                    return;
                }
                // In manual dark mode the dark view shows referencedata, otherwise KDark; in
                // either case ccddata is overwritten with the chosen array before redrawing.
                if (ManualDeductDark.Checked)
                {
                    if (rB_dark.Checked == true)
                    {
                        for (int i = 0; i < ccddata.Length; i++)
                        {
                            ccddata[i] = referencedata[i];
                        }
                    }
                    
                }
                else
                {
                    if (rB_dark.Checked == true)
                    {
                        for (int i = 0; i < ccddata.Length; i++)
                        {
                            ccddata[i] = KDark[i];
                        }
                    }
                    
                }

                // Redraws even when rB_dark was unchecked and ccddata was left unchanged.
                Refesh_Graph();
            }
            catch
            {

            }

        }


    }

}//namespace WelraNor
