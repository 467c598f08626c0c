/*
 * Reads spectra from the attached device on a worker thread and feeds them to the graph, the data
 * grid and the history files. The Single and Continuous buttons check the device, disable the
 * controls, set conti_run or single_run_flag and start thread_read_ccd_data on run_task. Each pass
 * reads one frame, applies the dark-handling and baseline options, redraws, writes a history
 * record and, when running continuously, waits before the next pass. thread_read_dark_data stores
 * a reference frame in referencedata, which the manual dark mode subtracts later. Stop clears the
 * flags and aborts run_task, and the menu handlers rebuild the ZedGraph curve list.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using WelraNor;
using ZedGraph;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Timers;
using DevExpress.XtraEditors;

using System.IO.Ports;
using System.Management;
using System.Security;
using Algorithm;


namespace WelraNor
{
    public partial class Form1 : Form
    {

        //采集数据线程
        private void thread_read_ccd_data()
        {
            // Device trigger mode handed to Read_Ccd_Data: 1 when HighPrecisionWork is checked, 0
            // otherwise. It is recomputed at the top of every pass.
            byte trig_mode = 0;
            // Flag handed to Read_Ccd_Data. It mirrors HighPrecisionWork in high-precision mode
            // and AutoDeductDark otherwise, so a checkbox changed during a continuous run takes
            // effect on the next pass.
            bool 亮采模式flag = true;
            // DoEvents runs only when this method is on the UI thread; when it runs as run_task,
            // InvokeRequired is true and the call is skipped.
            if (!InvokeRequired) Application.DoEvents();
            // The progress bar and timer1 are shown and started only when one of the run flags is
            // set. Both click handlers set their flag before starting the thread, so this check
            // sees it.
            if(conti_run || single_run_flag)
            {
                this.Invoke(new EventHandler(delegate
                {
                    progressBar22.Visible = true;
                })
);
                this.Invoke(new EventHandler(delegate
                {
                    lab百分比.Visible = true;

                })
);
                this.Invoke(new EventHandler(delegate
                {
                    progressBar22.Value = 0;

                })
);
                this.Invoke(new EventHandler(delegate
                {
                    lab百分比.Text = "0%";

                })
);
                if(conti_run || single_run_flag)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        timer1.Start();
                    })
);
                }
                
            }
            // The two notes are cleared once per call and joined into the history remark. user备注2
            // becomes "WR" when a read throws, and it stays "WR" for later passes of the same
            // continuous run.
            user备注1 = "";
            user备注2 = "";
            // The body runs at least once and repeats while conti_run stays true. Stop clears
            // conti_run, and a single run never sets it.
            do
            {
                if (!InvokeRequired) Application.DoEvents();
                // Manual dark mode with key_flag false does no read at all. The user is asked to
                // save the dark spectrum first, the controls are re-enabled and the thread exits.
                if (ManualDeductDark.Checked && key_flag == false)
                {
                    
                    // listBox11 is used as a one-line status area, so it is emptied before each
                    // new message.
                    if (listBox11.Items.Count != 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Clear();

                        })
    );

                    }
                    if (lan == 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Add("Rapidly scan, please save the dark bottom spectrum first！");

                        })
   );
                    }
                    else
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Add("快速采集模式下，请先保存暗底光谱！");

                        })
 );
                    }
                    this.Invoke(new EventHandler(delegate
                    {
                        btn_conrun.Enabled = true;

                    })
 );
                    this.Invoke(new EventHandler(delegate
                    {
                        dark_run.Enabled = true;

                    })
    );
                    this.Invoke(new EventHandler(delegate
                    {
                        single_run.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        groupBox1.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        groupBox2.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        groupBox3.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        groupBox4.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        AutoDeductDark.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        ManualDeductDark.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        HighPrecisionWork.Enabled = true;

                    })
      );
                    this.Invoke(new EventHandler(delegate
                    {
                        vB_readtectemp.Enabled = true;

                    })
      );

                    // Clearing adddataflag marks the acquisition as finished.
                    this.Invoke(new EventHandler(delegate
                    {
                        adddataflag = false;

                    })
    );

                    this.Invoke(new EventHandler(delegate
                    {
                        progressBar22.Visible = false;

                    })
  );
                    this.Invoke(new EventHandler(delegate
                    {
                        lab百分比.Visible = false;

                    })
 );
                    this.Invoke(new EventHandler(delegate
                    {
                        progressBar22.Value = 0;

                    })
 );
                    this.Invoke(new EventHandler(delegate
                    {
                        lab百分比.Text = "100%";

                    })
 );
                    // Only a single run stops timer1 on this path; in a continuous run the timer
                    // is left running.
                    if (single_run_flag)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            timer1.Stop();

                        })
 );
                    }
       
                    // Returning here skips the restore block after the loop, which is why these
                    // steps repeat the re-enabling inline.
                    return; 
                }
                if (HighPrecisionWork.Checked)
                {
                    trig_mode = 1;
                    亮采模式flag = HighPrecisionWork.Checked;
                }else
                {
                    trig_mode = 0;
                    亮采模式flag = AutoDeductDark.Checked;
                }
                // ret starts true, so if Read_Ccd_Data throws, ret is never assigned and the pass
                // goes on with the zeroed buffers instead of taking the failure branch.
                bool ret = true;
                // A fresh buffer of CCD_DATA_PACK_SIZE samples is filled by the device read and
                // then copied into ccddata.
                double[] tempdata = new double[CCD_DATA_PACK_SIZE];
                try
                {
                // Read_Ccd_Data fills tempdata by reference and returns false on a communication
                // failure.
                ret =  data_packet_ops.Read_Ccd_Data(ref tempdata, 亮采模式flag, trig_mode);

                    //数组copy
                    int min = 0;
                    // Only the shorter length is copied, so a size mismatch cannot overrun
                    // ccddata. For example, 2048 read samples into a 1024-entry ccddata copies
                    // 1024, while 1024 into 2048 leaves the upper half holding the previous frame.
                    if (tempdata.Length >ccddata.Length)
                    {
                        min = ccddata.Length;
                    }else
                    {
                        min = tempdata.Length;
                    }
                    for (int k = 0; k < min; k++)
                    {
                        ccddata[k] = tempdata[k];
                    }
                }
                catch
                {
                    // On any exception the current frame, KRaw and KDark are all zeroed, so the
                    // display and the history show a flat zero spectrum.
                    Array.Clear(tempdata, 0, tempdata.Length);
                    Array.Clear(ccddata, 0, ccddata.Length);
                    Array.Clear(KRaw, 0, KRaw.Length);
                    Array.Clear(KDark, 0, KDark.Length);
                    // The "WR" marker is appended to the remark written by WirteHistoryTest for
                    // this capture.
                    user备注2 = "WR";
                }
               

                // The failure branch runs only on an explicit false from the read. It shows a
                // message, restores the UI and ends the thread without touching the graph or the
                // history.
                if (ret == false)
                {
                    if (lan == 0)
                    {
                        // The message box is shown straight from the worker thread, not through
                        // Invoke, and the thread waits here until it is dismissed.
                        MessageBox.Show("Failed to communicate with the device", "Message");
                    }
                    else
                    {
                        MessageBox.Show("与设备通讯失败", "提示信息");
                    }

                    this.Invoke(new EventHandler(delegate
                    {
                        adddataflag = false;

                    })
                    );

                    this.Invoke(new EventHandler(delegate
                    {
                        progressBar22.Visible = false;

                    })
      );
                    this.Invoke(new EventHandler(delegate
                    {
                        lab百分比.Visible = false;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        progressBar22.Value = 0;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        lab百分比.Text = "100%";

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        btn_conrun.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        dark_run.Enabled = true;

                    })
      );
                    this.Invoke(new EventHandler(delegate
                    {
                        single_run.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        groupBox1.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        groupBox2.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        groupBox3.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        groupBox4.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        AutoDeductDark.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        ManualDeductDark.Enabled = true;

                    })
     );
                    this.Invoke(new EventHandler(delegate
                    {
                        HighPrecisionWork.Enabled = true;

                    })
      );
                    this.Invoke(new EventHandler(delegate
                    {
                        vB_readtectemp.Enabled = true;

                    })
      );
                    if (listBox11.Items.Count != 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Clear();

                        })
    );
                    }
                    if (lan == 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Add("Failed to communicate with the device. Please check the connection！");

                        })
    );
                    }
                    else
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Add("与设备通讯失败，请检查设备连接！");

                        })
 );
                    }


                    // timer1 is stopped only for a single run, as in the manual-dark exit above.
                    if (single_run_flag)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            timer1.Stop();

                        })
     );
                    }
                   
                    return;
                }


                // In manual dark mode the radio buttons are checked once for each sample.
                // Dark-subtracted removes the stored reference, for example 1500 − 300 = 1200.
                // Dark shows the reference itself, and the remaining choice keeps the raw reading.
                if (ManualDeductDark.Checked)
                {
                    for (int i = 0; i < ccddata.Length; i++)
                    {
                        if (rB_darksubtracted.Checked)
                        {
                            ccddata[i] = ccddata[i] - referencedata[i];
                        }
                        else if (rB_dark.Checked)
                        {
                            ccddata[i] = referencedata[i];
                        }
                        else
                        {
                            ccddata[i] = ccddata[i];
                        }

                    }
                   
                }
                else
                {
                    // In automatic mode the radio buttons pick which buffer is shown.
                    // Dark-subtracted keeps the frame as read, and in high-precision mode also
                    // scales it. Dark copies KDark and the remaining choice copies KRaw.
                    if (rB_darksubtracted.Checked)
                    {
                        if (HighPrecisionWork.Checked)
                        {
                            // Normalizes the frame so its peak becomes 10000. For example, a peak
                            // of 2500 and a sample of 500 give 500 / 2500 × 10000 = 2000. The loop
                            // runs over CCD_DATA_PACK_SIZE entries, so ccddata must hold at least
                            // that many.
                            int maxindex = SpectraIdentification.Find_Maxindex(ccddata);
                            double maxdata = ccddata[maxindex];
                            for (int k = 0; k < CCD_DATA_PACK_SIZE; k++)
                            {
                                ccddata[k] = (double)((double)ccddata[k] / maxdata * 10000);
                            }
                        }
                    }
                    else if (rB_dark.Checked)
                    {
                        // KDark and KRaw are read by index up to ccddata.Length, so each must be
                        // at least as long as ccddata.
                        for (int i = 0; i < ccddata.Length; i++)
                        {
                            ccddata[i] = KDark[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < ccddata.Length; i++)
                        {
                            ccddata[i] = KRaw[i];
                        }
                    }

                }

                try
                {
                    // ccddata_save takes a copy of the frame before baseline correction, which may
                    // replace ccddata.
                    for (int k = 0; k < ccddata.Length; k++)
                    {
                        ccddata_save[k] = ccddata[k];
                    }

                    // Baseline correction works on a packed copy of the frame; x counts how many
                    // entries of tempddat are valid.
                    if (cB基线校正.Checked)
                    {
                        int x = 0;
                        double[] tempddat = new double[ccddata.Length];
                        for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
                        {
                            // When xpixel is 1, every sample is kept in place and x ends at
                            // CCD_DATA_PACK_SIZE.
                            if(xpixel == 1)
                            {
                                tempddat[i] = ccddata[i];
                                x++;

                            }else
                            {
                                double xpos = xwavelen[i];

                                // Otherwise only samples whose wavelength lies in [100, 8000] are
                                // kept, packed to the front. For example, wavelengths 95, 100 and
                                // 105 drop the first sample and put the other two at tempddat[0]
                                // and tempddat[1] with x = 2. The unused tail stays zero.
                                if (xpos >= 100 && xpos <= 8000)
                                {
                                    tempddat[x] = ccddata[i];
                                    x++;
                                }
                            }
                        }

                        // ccddata is rebound to the array the fitter returns, so its length after
                        // this point depends on that result. If anything in this block throws, the
                        // empty catch leaves ccddata unchanged.
                        ccddata = FittingFunct.NewBaselineCorrectionInt2(tempddat,x);
                    }

                }
                catch
                {

                }


                // Redrawing goes through Invoke because the graph belongs to the UI thread; Invoke
                // blocks the worker until the redraw finishes.
                this.Invoke(new EventHandler(delegate
                {
                    Refesh_Graph();

                })
);


                //添加历史记录

                try
                {

                    // The grid is cleared before the new history record is written, and
                    // displaydataGridView refills it at the end of the pass.
                    this.Invoke(new EventHandler(delegate
                    {
                        cleardatagridview();

                    })
  );
                    // One timestamp is taken per capture and handed to both history writers, so
                    // the summary record and the XY data share the same time string.
                    DateTime t1 = DateTime.Now;
                    // The separators between hours, minutes and seconds are full-width colons, not
                    // ASCII ':'.
                    string nowtime = t1.ToString("yyyy-MM-dd HH：mm：ss");

                    // Exposure value written to history. With atp6500_cool set, Expose_Time is
                    // multiplied by 100, so a setting of 5 is recorded as 500; otherwise it is
                    // recorded as is.
                    int wtime = 0;
                    if(Open_Device.atp6500_cool)
                    {
                        wtime = DataPacketed.Expose_Time *100;
                    }
                    else
                    {
                        wtime = DataPacketed.Expose_Time;
                    }




                    this.Invoke(new EventHandler(delegate
                    {
                        // Records the capture settings: remark, exposure, Ldcurrent, the cooling
                        // and baseline checkboxes as "True"/"False", display mode, scan time,
                        // comboBox1's text and the timestamp.
                        SpectraIdentification.WirteHistoryTest(user备注1 + user备注2,
                                                                 wtime.ToString(),
                                                                 DataPacketed.Ldcurrent.ToString(),
                                                                (cB制冷.Checked).ToString(),
                                                                (cB基线校正.Checked).ToString(),
                                                                displaymode,
                                                                DataPacketed.Scan_time.ToString(),
                                                                comboBox1.Text,
                                                                nowtime

                                                                );

                    })
    );

                    this.Invoke(new EventHandler(delegate
                    {
                        // Writes the processed frame, after any baseline correction, together with
                        // KDark under historypath, keyed by the same timestamp.
                        SpectraIdentification.WirteXYData_New(nowtime, ccddata, KDark, SpectraIdentification.historypath);

                    })
    );


                }

                catch
                {

                }


                //添加历史记录结束

                if (single_run_flag)
                {
                    // Clearing the flag ends the single-run state. The loop itself stops because
                    // conti_run was set false by single_run_Click.
                    single_run_flag = false;
                    if (listBox11.Items.Count != 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Clear();

                        })
    );

                    }
                    if (lan == 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Add("Single acquisition was completed！");

                        })
    );
                    }
                    else
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Add("单次光谱数据采集完成！");

                        })
    );
                    }

                    // The progress UI is hidden and reset here. The buttons are re-enabled by the
                    // block after the loop, which a single run reaches on its only pass.
                    this.Invoke(new EventHandler(delegate
                    {
                        adddataflag = false;

                    })
    );
                    this.Invoke(new EventHandler(delegate
                    {
                        progressBar22.Visible = false;

                    })
  );
                    this.Invoke(new EventHandler(delegate
                    {
                        lab百分比.Visible = false;

                    })
 );
                    this.Invoke(new EventHandler(delegate
                    {
                        progressBar22.Value = 0;

                    })
 );
                    this.Invoke(new EventHandler(delegate
                    {
                        lab百分比.Text = "100%";

                    })
 );



                }

                // In a continuous run the pass counter is reported, and then the thread waits
                // before reading again.
                if (conti_run)
                {
                    // btn_conrun_Click sets this flag, so the first pass of each new continuous
                    // run counts from 1 and later passes add one.
                    if (连采次数flag)
                    {
                        连采次数flag = false;
                        conti_times = 1;
                    }else
                    {
                        conti_times++;
                    }
                    if (listBox11.Items.Count != 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Clear();

                        })
    );

                    }
                    if (lan == 0)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Add("Continuous spectrum scanning...");

                        })
    );
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Add("Num." + conti_times.ToString() + " Scan Spectral Success.");

                        })
 );

                    }
                    else
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Add("连续采集光谱中...");

                        })
     );
                        this.Invoke(new EventHandler(delegate
                        {
                            listBox11.Items.Add("第" + conti_times.ToString() + "次采集光谱完成.");

                        })
 );
                    }

                  
                    // The wait between captures is read from numericUpDown2 on every pass, so
                    // changing it during a run affects the next wait.
                    int delay = (int)(numericUpDown2.Value);
                   
                    try
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            // Delay_Ms runs on the UI thread through Invoke, and the worker is
                            // blocked until it returns. An exception from it is swallowed and the
                            // loop continues.
                            Delay_Ms(delay);

                        })
 );
                    }

                    catch
                    {

                    }
                }

                // 显示数据
               
                this.Invoke(new EventHandler(delegate
                {
                    // The grid is refreshed at the end of every pass that gets this far, both
                    // single and continuous.
                    displaydataGridView();

                })
 );

            } while (conti_run == true);

            // Reached once the loop ends normally, either after a single pass or when conti_run is
            // cleared. It re-enables every control the click handlers disabled.
            this.Invoke(new EventHandler(delegate
            {
                btn_conrun.Enabled = true;

            })
 );
            this.Invoke(new EventHandler(delegate
            {
                dark_run.Enabled = true;

            })
    );
            this.Invoke(new EventHandler(delegate
            {
                single_run.Enabled = true;

            })
     );
            this.Invoke(new EventHandler(delegate
            {
                groupBox1.Enabled = true;

            })
     );
            this.Invoke(new EventHandler(delegate
            {
                groupBox2.Enabled = true;

            })
     );
            this.Invoke(new EventHandler(delegate
            {
                groupBox3.Enabled = true;

            })
     );
            this.Invoke(new EventHandler(delegate
            {
                groupBox4.Enabled = true;

            })
     );
            this.Invoke(new EventHandler(delegate
            {
                AutoDeductDark.Enabled = true;

            })
     );
            this.Invoke(new EventHandler(delegate
            {
                ManualDeductDark.Enabled = true;

            })
     );
            this.Invoke(new EventHandler(delegate
            {
                HighPrecisionWork.Enabled = true;

            })
      );
            this.Invoke(new EventHandler(delegate
            {
                vB_readtectemp.Enabled = true;

            })
  );

        }

        //采集参考光谱线程
        private void thread_read_dark_data()
        {
            // Reads a dark or reference frame. Like the data thread, it repeats while conti_run is
            // true and otherwise makes one pass.
            do
            {
                // darkdata is zeroed before every read. A failed read leaves the loop, so the
                // control restore at the end runs.
                Array.Clear(darkdata, 0, darkdata.Length);
                this.Invoke(new EventHandler(delegate
                {
                    progressBar22.Visible = true;

                })
);
                this.Invoke(new EventHandler(delegate
                {
                    lab百分比.Visible = true;

                })
);
                this.Invoke(new EventHandler(delegate
                {
                    progressBar22.Value = 0;

                })
);
                this.Invoke(new EventHandler(delegate
                {
                    timer1.Start();

                })
);
                // Read_dark_Data fills darkdata by reference. On false the progress UI is reset
                // and the loop is left with break, so the restore block below still runs.
                if (data_packet_ops.Read_dark_Data(ref darkdata) ==false)
                {
                    if (lan == 0)
                    {
                        MessageBox.Show("Communication Error", "Message");
                    }
                    else
                    {
                        MessageBox.Show("与设备通讯失败", "提示信息");
                    }
                    this.Invoke(new EventHandler(delegate
                    {
                        adddataflag = false;

                    })
    );

                    this.Invoke(new EventHandler(delegate
                    {
                        progressBar22.Visible = false;

                    })
  );
                    this.Invoke(new EventHandler(delegate
                    {
                        lab百分比.Visible = false;

                    })
 );
                    this.Invoke(new EventHandler(delegate
                    {
                        progressBar22.Value = 0;

                    })
 );
                    this.Invoke(new EventHandler(delegate
                    {
                        lab百分比.Text = "100%";

                    })
 );
                    this.Invoke(new EventHandler(delegate
                    {
                        timer1.Stop();

                    })
 );
                    break;

                }

                // The loop runs to ccddata.Length, so darkdata and referencedata must be at least
                // that long.
                for (int i = 0; i < ccddata.Length; i++)
                {
                    ccddata[i] = darkdata[i];
                    // referencedata keeps the reference as integers; the cast truncates toward
                    // zero, so 12.7 becomes 12. The manual dark mode of thread_read_ccd_data
                    // subtracts or shows these values.
                    referencedata[i] =(int)darkdata[i];
                }
                // The dark frame is now in ccddata, so the graph shows the reference that was just
                // stored.
                Refesh_Graph();
                if (listBox11.Items.Count != 0)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        listBox11.Items.Clear();

                    })
);

                }
                if (lan == 0)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        listBox11.Items.Add("Save the reference spectrum for completion!");

                    })
);
                }
                else
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        listBox11.Items.Add("保存参考光谱完成!");

                    })
);
                }

            } while (conti_run == true);


            // Runs after the last pass or after a failed read. It re-enables the buttons and hides
            // and resets the progress UI.
            this.Invoke(new EventHandler(delegate
            {
                btn_conrun.Enabled = true;

            })
);
            this.Invoke(new EventHandler(delegate
            {
                dark_run.Enabled = true;

            })
);
            this.Invoke(new EventHandler(delegate
            {
                single_run.Enabled = true;

            })
);
            this.Invoke(new EventHandler(delegate
            {
                groupBox1.Enabled = true;

            })
);
            this.Invoke(new EventHandler(delegate
            {
                groupBox2.Enabled = true;

            })
);
            this.Invoke(new EventHandler(delegate
            {
                groupBox3.Enabled = true;

            })
);
            this.Invoke(new EventHandler(delegate
            {
                groupBox4.Enabled = true;

            })
);
            this.Invoke(new EventHandler(delegate
            {
                HighPrecisionWork.Enabled = true;

            })
 );
            this.Invoke(new EventHandler(delegate
            {
                vB_readtectemp.Enabled = true;

            })
 );
            this.Invoke(new EventHandler(delegate
            {
                adddataflag = false;

            })
);
            this.Invoke(new EventHandler(delegate
            {
                progressBar22.Visible = false;

            })
 );
            this.Invoke(new EventHandler(delegate
            {
                lab百分比.Visible = false;

            })
);
            this.Invoke(new EventHandler(delegate
            {
                progressBar22.Value = 0;

            })
);
            this.Invoke(new EventHandler(delegate
            {
                lab百分比.Text = "100%";

            })
);
            // timer1 was started at the top of every pass and is stopped once here after the loop.
            this.Invoke(new EventHandler(delegate
            {
                timer1.Stop();

            })
);
        }

        /// <summary>
        /// 单次采集 按键
        /// </summary>
        private void single_run_Click(object sender, EventArgs e)
        {
           

            // Nothing starts unless serial_ops reports the device open.
            if (serial_ops.Get_Device_Status() == false)
            {
                if (lan == 0)
                {
                    MessageBox.Show("Device is not open,please Open Device Frist", "Message");
                }
                else
                {
                    MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                }
                return;
            }
            // If settings have not been applied, vBset_Click is called first, followed by a 20 ms
            // wait, before capturing.
            if (!setflag)
            {
                vBset_Click(sender, e);
                Delay_Ms(20);
            }
            // load_file_flag 1 means the plot was last used for loaded data, so the curve list and
            // x axis are rebuilt for live capture.
            if (load_file_flag == 1)
            {
                load_file_flag = 0;
                updata_curvelist();
                updata_xaxis();

            }

            // Controls are disabled before the thread starts so no other run or setting change can
            // begin. The thread re-enables them when it finishes or fails.
            groupBox2.Enabled = false;
            groupBox1.Enabled = false;
            groupBox3.Enabled = false;
            btn_conrun.Enabled = false;
            single_run.Enabled = false;
            // The flags must be set before run_task.Start, because the thread reads them at entry.
            // conti_run false makes the do-while run exactly one pass.
            conti_run = false;
            dark_run.Enabled = false;
            single_run_flag = true;
            AutoDeductDark.Enabled = false;
            ManualDeductDark.Enabled = false;
            HighPrecisionWork.Enabled = false;
            vB_readtectemp.Enabled = false;

            adddataflag = true;
            try
            {
                // The wavelength axis is restored from xwavelen_save. If either array is shorter
                // than CCD_DATA_PACK_SIZE, the resulting exception is swallowed and only the first
                // entries are restored.
                for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
                {
                    xwavelen[i] = xwavelen_save[i];
                }
            }
            catch
            {

            }


            // Any earlier acquisition thread that is not already aborted is aborted before the new
            // one is created, so one run_task drives the device at a time.
            if (run_task != null)
            {
                if (run_task.ThreadState != System.Threading.ThreadState.Aborted)
                {
                    run_task.Abort();
                }
            }
            run_task = new Thread(thread_read_ccd_data);
            run_task.Start();
            // This status line is written after the thread starts; the thread replaces it when the
            // capture completes or fails.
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

        /// <summary>
        /// 连续采集
        /// </summary>
        private void btn_conrun_Click(object sender, EventArgs e)
        {

            if (serial_ops.Get_Device_Status() == false)
            {
                if (lan == 0)
                {
                    MessageBox.Show("Device is not open,please Open Device Frist", "Message");
                }
                else
                {
                    MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                }
                return;
            }
            if (!setflag)
            {
                vBset_Click(sender, e);
                Delay_Ms(20);
            }

            if (load_file_flag == 1)
            {
                load_file_flag = 0;
                updata_curvelist();
                updata_xaxis();
            }
            // Makes the pass counter in thread_read_ccd_data restart at 1 for this run.
            连采次数flag = true;
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            // conti_run true keeps the thread's do-while looping until Stop clears it.
            conti_run = true;
            single_run_flag = false;
            dark_run.Enabled = false;
            single_run.Enabled = false;
            btn_conrun.Enabled = false;
            AutoDeductDark.Enabled = false;
            ManualDeductDark.Enabled = false;
            HighPrecisionWork.Enabled = false;
            vB_readtectemp.Enabled = false;
            adddataflag = true;
            try
            {
                for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
                {
                    xwavelen[i] = xwavelen_save[i];
                }
            }
            catch
            {

            }
            if (run_task != null)
            {
                if (run_task.ThreadState != System.Threading.ThreadState.Aborted)
                {
                    run_task.Abort();
                }
            }
            run_task = new Thread(thread_read_ccd_data);
            run_task.Start();
            if (listBox11.Items.Count != 0)
            {
                listBox11.Items.Clear();

            }
            if (lan == 0)
            {
                listBox11.Items.Add("Continuous spectrum scanning...");
            }
            else
            {
                listBox11.Items.Add("连续采集光谱中...");
            }


        }

        /// <summary>
        /// 暂停 按键
        /// </summary>
        private void stop_run_Click_1(object sender, EventArgs e)
        {
            // Both buttons enabled means no acquisition is in progress, so Stop does nothing.
            if (btn_conrun.Enabled  && single_run.Enabled )
            {

            }
            else
            {
                // Clearing both flags ends the loop condition, and the thread is then aborted
                // without waiting for the current pass to finish.
                conti_run = false;
                single_run_flag = false;
                if (run_task != null)
                {
                    if (run_task.ThreadState != System.Threading.ThreadState.Aborted)
                    {
                        run_task.Abort();
                    }
                }

                // The controls are re-enabled here because an aborted thread never reaches its own
                // restore block.
                btn_conrun.Enabled = true;
                single_run.Enabled = true;
                dark_run.Enabled = true;
                groupBox1.Enabled = true;
                groupBox2.Enabled = true;
                groupBox3.Enabled = true;
                ManualDeductDark.Enabled = true;
                AutoDeductDark.Enabled = true;
                HighPrecisionWork.Enabled = true;
                vB_readtectemp.Enabled = true;
                if (listBox11.Items.Count != 0)
                {
                    listBox11.Items.Clear();

                }
                if (lan == 0)
                {
                    listBox11.Items.Add("Stopped scan!");
                }
                else
                {
                    listBox11.Items.Add("已停止采集!");
                }
                progressBar22.Visible = false;
                this.Invoke(new EventHandler(delegate
                {
                    lab百分比.Visible = false;

                })
                );
                adddataflag = false;
                progressBar22.Value = 0;
                this.Invoke(new EventHandler(delegate
                {
                    // The label is reset to "0%" here, while the thread's completion paths set it
                    // to "100%".
                    lab百分比.Text = "0%";

                })
                );
            }
        }


        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Curve-count menu items set NumGraphs, rebuild the curves, update the menu checks and
            // reset NumGraph_cur to 0. Item 2 gives 1 curve, item 3 gives 3 and item 4 gives 5.
            NumGraphs = 1;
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
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Same sequence as the one-curve item, with three curves.
            NumGraphs = 3;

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
        }

        /// <summary>
        /// Rebuilds the plot as NumGraphs empty curves named "1" to "N", with colors taken from
        /// curve_color by index. curve_color must therefore have at least NumGraphs entries. Any
        /// previously plotted data and graph objects are discarded.
        /// </summary>
        private void updata_curvelist()
        {

            //清空画图
            this.myPane.GraphObjList.Clear();
            this.myPane.CurveList.Clear();
            PointPairList phigh = null;
            for (int i = 0; i < NumGraphs; i++)
            {
                phigh = new PointPairList();
                // Each curve is given SymbolType.Default, and the trailing zeros are the curve
                // settings passed to AddCurve.
                this.myPane.AddCurve((i + 1).ToString(), phigh, curve_color[i], SymbolType.Default, 0, 0);
            }
            // AxisChange recomputes the ZedGraph axis scales for the new curve set, and Refresh
            // repaints the control.
            zed1.AxisChange();
            zed1.Refresh();

        }

        /// <summary>
        /// 更新曲线数目菜单
        /// </summary>
        private void updata_graphcount_menu()
        {
            // All four items are cleared first so exactly one ends up checked.
            toolStripMenuItem2.Checked = false;
            toolStripMenuItem3.Checked = false;
            toolStripMenuItem4.Checked = false;
            toolStripMenuItem5.Checked = false;
            switch (NumGraphs)
            {
                case 1:
                    toolStripMenuItem2.Checked = true;
                    break;

                case 3:
                    toolStripMenuItem3.Checked = true;
                    break;

                case 5:
                    toolStripMenuItem4.Checked = true;
                    break;

                // Any count other than 1, 3 or 5, such as one chosen through SetCurveNum, checks
                // the custom item.
                default:
                    toolStripMenuItem5.Checked = true;
                    break;


            }


        }


        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Unlike the 1- and 3-curve items, this one posts no status message.
            NumGraphs = 5;
            updata_curvelist();
            updata_graphcount_menu();
            NumGraph_cur = 0;
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // set_result is cleared before the non-modal SetCurveNum dialog opens, and timer1 is
            // started once it is shown.
            set_result = false;
            SetCurveNum setcurvenum = new SetCurveNum();
            setcurvenum.Show();
            timer1.Start();
        }


        private void wavelengthCalibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wavelength calibration is offered only when the device is open.
            if (serial_ops.Get_Device_Status() == false)
            {
                if (lan == 0)
                {
                    MessageBox.Show("Device is not open,please Open Device Frist", "Message");
                }
                else
                {
                    MessageBox.Show("设备未打开连接，请先打开设备连接", "提示信息");
                }
                return;
            }


            // The calibration window is shown non-modally, so the main form stays usable while it
            // is open.
            WaveLengthCal wavelengthcalibration = new WaveLengthCal();
            wavelengthcalibration.Show();

        }
    }
}
