/*
 * Runs a spectrometer front end. On load it reads saved defaults into the static settings of
 * DataPacketed and WaveLengthCal, rebuilds every control in English or Chinese, and sets up a
 * ZedGraph pane with one empty curve per graph slot. It then opens the device over a USB serial
 * port, where the module's serial prefix sets the pixel count and the integration-time input.
 * Refesh_Graph draws the shared ccddata buffer into the curve slots in turn, against either pixel
 * index or the xwavelen table. On closing, the current settings are copied back to
 * prase_default_file, saved, and the process exits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Timers;
using ZedGraph;
using WelraNor.Common.Logger;

namespace WelraNor
{
    public partial class Form1 : Form
    {
        #region 定义变量
        /// <summary>
        /// 连续颜色数组
        /// </summary>
        private Color[] curve_color = {  Color.Blue, Color.Green, Color.Red, Color.Orange,
                                   Color.SlateGray, Color.Black, Color.Teal,
                                   Color.DarkOrchid, Color.Pink, Color.Gold,
                                   Color.DarkSeaGreen,Color.AntiqueWhite,Color.PaleTurquoise,
                                   Color.Gainsboro,Color.Turquoise,Color.PeachPuff,Color.Cyan,
                                   Color.SeaShell,Color.Aquamarine,Color.Honeydew,Color.DarkSeaGreen,
                                   Color.Lavender,Color.SlateGray,Color.SlateBlue,Color.CornflowerBlue,
                                   Color.OliveDrab,Color.SkyBlue,Color.PowderBlue,Color.Khaki,Color.LightGoldenrodYellow};
        /// <summary>
        /// serial_ops opens, closes and reports the port status, data_packet_ops sends device
        /// commands such as the serial-number read, and default_file_ops loads and saves the
        /// settings file.
        /// </summary>
        private Serial serial_ops = new Serial();
        private DataPacketed data_packet_ops = new DataPacketed();
        private prase_default_file default_file_ops = new prase_default_file();
        private FileOps fileops = new FileOps();
        private WaveLengthCal wavelengh_ops = new WaveLengthCal();
        /// <summary>
        /// Instance field initializers can only read static members, so CCD_DATA_PACK_SIZE is
        /// static. These two buffers take its value at construction and are not resized when
        /// opening a device later assigns 2068, 2048, 3648, 512 or 1024 to it.
        /// </summary>
        private double[] ccddata_save = new double[CCD_DATA_PACK_SIZE];
        private double[] rawdata = new double[CCD_DATA_PACK_SIZE];
        private ILogger _logger { get; set; }
        bool conti_run = false;//判断是否连续运行
        private Thread run_task = null;


        /// <summary>
        /// Picks the next curve slot in Refesh_Graph, taken modulo NumGraphs, and is reset to 0
        /// there once it equals NumGraphs.
        /// </summary>
        private int NumGraph_cur = 0;

        private Thread thdSub = null;
        bool single_run_flag = false;

        private double value_add = 0;

        bool 连采次数flag;
        bool key_flag = false;
        float progressStep = 0;
        private double[] peak_value = new double[MAX_PEAK_NUM];
        bool adddataflag = false;
        private int datatimes = 0;

        private static Process p_camera;
        private bool cleartextflag;
        private double x_save;
        private double y_save;
        /// <summary>
        /// Root node of treeView22 for saved-spectrum records. Form1_Load replaces it with the node
        /// it adds when the rebuilt tree is empty.
        /// </summary>
        private TreeNode datafathernote = new TreeNode();
        private int conti_times = 1;
        private int sheetnum = 1;
        /// <summary>
        /// Acquisition-mode caption, which Form1_Load resets to the English or Chinese text
        /// matching lan.
        /// </summary>
        private string displaymode = "精确采集";
        private ToolTip p = new ToolTip();

        #endregion

        #region 控件
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem loadSpectraFileToolStripMenuItem;
        private ToolStripMenuItem saveAsSpectraFileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem deviceToolStripMenuItem;
        private ToolStripMenuItem openDeviceToolStripMenuItem;
        private ToolStripMenuItem closeDeviceToolStripMenuItem;
        private ToolStripMenuItem wavelengthCalibrationToolStripMenuItem;
        private ToolStripMenuItem displaySettingsToolStripMenuItem;
        private ToolStripMenuItem xAxisUnitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem pixelToolStripMenuItem;
        private ToolStripMenuItem waveNumberToolStripMenuItem;
        private ToolStripMenuItem numGraphsToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private Panel panel1;
        private System.Windows.Forms.Label label1;
        private NumericUpDown threshold;
        private System.Windows.Forms.Label label2;
        private NumericUpDown peak;
        private ToolStripMenuItem langToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        public TextBox textBox1;
        private System.Windows.Forms.Label label4;
        public NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label5;
        private ToolStripMenuItem chineseToolStripMenuItem;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        public TextBox tb_ldcurrent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        public TextBox tb_tectmp;
        private System.Windows.Forms.Label label8;
        private ComboBox comboBox1;
        private HelpProvider helpProvider1;
        private ToolStripMenuItem manualToolStripMenuItem;
        public NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private Test.VButton single_run;
        private Test.VButton btn_conrun;
        private Test.VButton stop_run;
        private Test.VButton button4;
        private Test.VButton dark_run;
        private System.Windows.Forms.Label label14;
        private GroupBox groupBox4;
        private CheckBox AutoDeductDark;
        public ListBox listBox11;
        private TreeView treeView22;
        private CheckBox ManualDeductDark;
        private System.Windows.Forms.Timer timer1;
        private Test.VButton button2;
        private Test.VButton button1;
        private ToolStripMenuItem 波长ToolStripMenuItem;
        private CheckBox HighPrecisionWork;
        private Test.VButton vB_readtectemp;
        private System.Windows.Forms.Label label_tectmp;
        public TextBox tb_readtectmp;
        private ToolStripMenuItem 光谱稳定性ToolStripMenuItem;
        private ToolStripMenuItem 暗噪声测试ToolStripMenuItem;
        private System.Windows.Forms.Label label15;
        private GroupBox groupBox5;
        private Test.VButton vBDeleteData;
        public TextBox tBDataName;
        private Test.VButton vBSpectraId;
        private ProgressBar progressBar22;
        private ToolStripMenuItem 复制图形ToolStripMenuItem;
        private ToolStripMenuItem 打印ToolStripMenuItem;
        private ToolStripMenuItem 拷贝数据ToolStripMenuItem;
        public TextBox tb_lsnr;
        private ToolStripMenuItem 保存最近光谱数据ToolStripMenuItem;
        private ToolStripMenuItem 保存所有光谱数据ToolStripMenuItem;
        private ToolStripMenuItem 复制最近光谱数据ToolStripMenuItem;
        private ToolStripMenuItem 复制所有光谱数据ToolStripMenuItem;
        public ZedGraphControl zed1;
        private Test.VButton vBset;
        private ToolStripMenuItem 摄像头控制ToolStripMenuItem;
        private CheckBox cB制冷;
        private CheckBox cBtest;
        private CheckBox cB基线校正;
        private ToolStripMenuItem 公司首页ToolStripMenuItem;
        private ToolStripMenuItem 返回ToolStripMenuItem;
        private Panel panel2;
        private System.Windows.Forms.Label label16;
        private RadioButton rB_darksubtracted;
        private RadioButton rB_dark;
        private RadioButton rB_Rawdata;
        private DataGridView dataGridView1;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private Button bt选中删除;
        private Button bt全部删除;
        private Button bt保存编辑;
        private ToolStripMenuItem 加载光谱数据toolStripMenuItem14;
        private ToolStripMenuItem 保存最近数据toolStripMenuItem11;
        private ToolStripMenuItem 保存所有数据toolStripMenuItem;
        private ToolStripMenuItem 打印谱图toolStripMenuItem;
        private ToolStripMenuItem 复制最近数据toolStripMenuItem;
        private ToolStripMenuItem 复制所有数据toolStripMenuItem;
        private Button bt_清空历史记录;
        private Panel panel5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lab百分比;
        private ToolStripMenuItem toolStripMenuItem标记;
        private ToolStripMenuItem toolStripMenuItem撤销;
        private ToolStripMenuItem toolStripMenuItem回退;
        public NumericUpDown atp6500time;
        #endregion

        /// <summary>
        /// Builds the controls once and keeps the logger. Form1_Load later clears and rebuilds
        /// every control, so anything set on controls before then is lost.
        /// </summary>
        public Form1(ILogger logger)
        {
            InitializeComponent();
            this._logger = logger;
        }


        #region 加载默认参数

        private void load_default()
        {
            Application.DoEvents();
            // Settings are copied only when Prase_Default_File returns 0; any other result leaves
            // NumGraphs, xpixel and the DataPacketed values as they were.
            if (default_file_ops.Prase_Default_File() == 0)
            {
                NumGraphs = prase_default_file.NumGraphs;
                xpixel = prase_default_file.Xpixel;
                DataPacketed.Expose_Time = prase_default_file.Exposetime;
                DataPacketed.nBoxWidth = prase_default_file.BoxWidth;
                DataPacketed.Scan_time = prase_default_file.Scantime;
                DataPacketed.Ldcurrent = prase_default_file.Ldcurrent;
                DataPacketed.Tectemp = prase_default_file.Tectemp;
                // An Ncal of 0 leaves the calibration tables alone and skips Gauss. Otherwise the
                // first Ncal pixel/wavenumber pairs are copied, so both source and target arrays
                // must hold at least Ncal entries, and Gauss then runs on them.
                if (prase_default_file.Ncal != 0)
                {
                    WaveLengthCal.nPeakNumber = prase_default_file.Ncal;
                    for (int i = 0; i < WaveLengthCal.nPeakNumber; i++)
                    {
                        WaveLengthCal.pixel[i] = prase_default_file.pixel[i];
                        WaveLengthCal.wavenum[i] = prase_default_file.Wavenum[i];
                    }
                    wavelengh_ops.Gauss();
                }
                // xpixel 2 selects a wavelength x axis, so the axis table is converted right after
                // calibration is loaded. Refesh_Graph treats xpixel 1 as pixel index and any other
                // value as wavelength.
                if (xpixel == 2)
                {

                    Do_Pixel_To_Wavelength();

                }
            }
        }
        #endregion

        #region 初始化图形
        private void Form1_Load(object sender, EventArgs e)
        {
            Application.DoEvents();
            this.helpProvider1.HelpNamespace = "help.pdf";
            // load_default must run first, because lan is taken from the file it parses.
            load_default();
            lan = prase_default_file.Lan;
            // lan 0 means English; any other value gives Chinese.
            if (lan == 0)
            {
                // Clearing Controls and calling InitializeComponent again under the new
                // CurrentUICulture reloads each control's localized resources. The VButton
                // captions are then set by hand. From here on, zed1, treeView22 and the other
                // control fields refer to the new instances.
                this.Controls.Clear();
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                this.InitializeComponent();
                this.chineseToolStripMenuItem.Checked = false;
                this.englishToolStripMenuItem.Checked = true;
                this.single_run.ButtonText = "Single";
                this.btn_conrun.ButtonText = "Continue";
                this.stop_run.ButtonText = "Stop";
                this.button4.ButtonText = "Clear";
                this.vBset.ButtonText = "Set";
                this.button2.ButtonText = "Set";
                this.button1.ButtonText = "OK";
                this.displaymode = "Precise scan";
                
            }
            else
            {
                this.Controls.Clear();
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh");
                this.InitializeComponent();
                this.chineseToolStripMenuItem.Checked = true;
                this.englishToolStripMenuItem.Checked = false;
                this.single_run.ButtonText = "单次采集";
                this.btn_conrun.ButtonText = "连续采集";
                this.stop_run.ButtonText = "停止采集";
                this.button4.ButtonText = "清除曲线";
                this.vBset.ButtonText = "设置";
                this.button2.ButtonText = "设置";
                this.button1.ButtonText = "寻峰";
                this.displaymode = "精确采集";
                
            }
            // InitGraph and the tree root must come after the rebuild, since they work on the
            // newly created zed1 and treeView22.
            InitGraph(zed1);
            SetSize();
            updata_graphcount_menu();
            updata_xaxis();
            this.displaydataGridView();
            // The rebuilt tree starts empty, so one root record node is added and kept in
            // datafathernote.
            if (treeView22.Nodes.Count == 0)
            {
                if (lan == 0)
                {
                    datafathernote = treeView22.Nodes.Add("The spectral data holds records");
                }
                else
                {
                    
                    datafathernote = treeView22.Nodes.Add("光谱数据保存记录");
                }
            }
            // The device is opened as soon as the UI is ready, reusing the load event's arguments,
            // with a 20 ms pause before its flags are read.
            openDeviceToolStripMenuItem_Click(sender, e);
            Delay_Ms(20);
            // atp6500_cool is set when the module answered as ATR6500 or ATP6500. For that model
            // the integration time is entered in seconds through atp6500time instead of in
            // milliseconds through textBox1, and the labels are set again here to match the
            // rebuilt controls.
            if (Open_Device.atp6500_cool==true)
            {
                if (lan == 0)
                {
                    this.label3.Text = "Integral Time(s)";
                    this.label17.Text = "[0.1 - 3600.0]";
                }
                else
                {
                    this.label3.Text = "积分时间(s)";
                    this.label17.Text = "[0.1 - 3600.0]";
                }
                this.textBox1.Visible = false;
                this.atp6500time.Visible = true;
            }
            else
            {
                this.textBox1.Visible = true;
                this.atp6500time.Visible = false;
            }
            Updata_Device_Params();
        }

        //设置组件缩放
        private void SetSize()
        {
          
        }
        //控件自动缩放代码
        private void Form1_Resize(object sender, EventArgs e)
        {
            SetSize();
        }

        //绘图控件设置
        private void InitGraph(ZedGraphControl zgc)
        {
            // myPane keeps this pane so Refesh_Graph can reach its curves later.
            myPane = zgc.GraphPane;
            //设置标题特性
            myPane.Title.FontSpec.Size = 10;
            myPane.Title.Text = "";
            //设置X轴标题内容
            if (lan == 0)
            {
                myPane.XAxis.Title.Text = "Pixel";
            }
            else
            {
                myPane.XAxis.Title.Text = "像素";
            }
            //设置Y轴标题内容
            if (lan == 0)
            {
                myPane.YAxis.Title.Text = "Intensity";
            }
            else
            {
                myPane.YAxis.Title.Text = "强度";
            }
            // With MagAuto off, ZedGraph does not rescale the Y labels by a power of ten;
            // Refesh_Graph sets this again before each redraw.
            myPane.YAxis.Scale.MagAuto = false;
            //设置坐标标题特性
            myPane.YAxis.Title.FontSpec.Size = 14;
            myPane.XAxis.Title.FontSpec.Size = 14;

            myPane.Legend.FontSpec.Size = 12;//设置曲线标签
            //设置网格线
            myPane.XAxis.MinorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = true;//设置显示次网格

            myPane.IsFontsScaled = false;    //禁止坐标标签随窗口大小改变
            myPane.XAxis.Scale.MaxAuto = true;
            // The X range starts at CCD_DATA_PACK_SIZE as it stands now, before the device has
            // reported its pixel count.
            myPane.XAxis.Scale.Max = CCD_DATA_PACK_SIZE;

            //添加曲线
            PointPairList list = null;
            // Adds one empty curve per slot, named 1..NumGraphs. Refesh_Graph relies on
            // CurveList[i] being slot i, so these must be the first curves added to the pane.
            for (int i = 0; i < NumGraphs; i++)
            {
                list = new PointPairList();
                myPane.AddCurve((i + 1).ToString(), list, curve_color[i], SymbolType.None);
            }
            //设置背景显示样式
            myPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);//图表样式
            myPane.Fill = new Fill(Color.LightGray, Color.FromArgb(220, 220, 255), 45.0f);

            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.Color = System.Drawing.Color.LightGray;
            myPane.XAxis.MajorGrid.Color = System.Drawing.Color.LightGray;
            myPane.YAxis.MajorGrid.DashOff = 0.0F;
            myPane.XAxis.MajorGrid.DashOff = 0.0F;
            //显示图表样式
            zgc.AxisChange();
        }
        #endregion

        #region 设备打开与关闭
        //打开设备
        private void openDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //如果设备已经打开
            if (serial_ops.Get_Device_Status())
            {
                // An already open port only shows a notice and restarts timer2; nothing is re-read
                // from the device.
                if (lan == 0)
                {
                    MessageBox.Show("Device Have Opened", "Message");
                }
                else
                {
                    MessageBox.Show("设备已经打开", "提示信息");
                }
                timer2.Start();
                return;
            }
            try
            {
                // Looks up the serial port name for the USB device matching the two IDs passed.
                string com_number = serial_ops.WhoUsbDevice(0x483, 0x5740);
                //获取设备的端口号并打开端口
                if (!serial_ops.Serial_Port_Open(com_number))
                {
                    // A failed open replaces the message list with a failure line and starts only
                    // timer2. timer1 starts only at the end of a successful open.
                    if (listBox11.Items.Count != 0)
                    {
                        listBox11.Items.Clear();
                    }
                    timer2.Start();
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
                var frm = new WaveLengthCal();
                frm.Show();
                frm.Hide();
                # region 读前置参数
                string module_sn = "";
                Delay_Ms(2);
                // The serial number is read twice with 2 ms pauses, and whatever the second read
                // leaves in module_sn is what gets matched.
                data_packet_ops.Read_ModuleSN(ref module_sn);
                Delay_Ms(2);
                data_packet_ops.Read_ModuleSN(ref module_sn);
                // Only the first 7 characters identify the model. A reply shorter than 7
                // characters makes Substring throw, which lands in the catch below and is reported
                // as a connection failure.
                module_sn = module_sn.Substring(0, 7);
                // The model prefix sets the pixel count: ATP5020 2068, ATR3000 2048, ATR2000 3648,
                // ATR8217/ATP8217 512, ATR6500/ATP6500 1024. Any other prefix keeps the current
                // CCD_DATA_PACK_SIZE. ATP5020 sets atpflag, but unlike the other branches it does
                // not set Open_Device.opendeviceflag.
                if (module_sn == "ATP5020")
                {
                    CCD_DATA_PACK_SIZE = 2068;
                    atpflag = true;
                    this.textBox1.Visible = true;
                    this.atp6500time.Visible = false;
                    if (lan == 0)
                    {
                        this.label3.Text = "Integral Time(ms)";
                        // The millisecond range [1 - 3600000] and the seconds range [0.1 - 3600.0]
                        // used for the 6500 models both top out at 3600 s.
                        this.label17.Text = "[1 - 3600000]";
                    }
                    else
                    {
                        this.label3.Text = "积分时间(ms)";
                        this.label17.Text = "[1 - 3600000]";
                    }
                }
                else if (module_sn == "ATR3000")
                {
                    CCD_DATA_PACK_SIZE = 2048;
                    Delay_Ms(50);
                    Open_Device.opendeviceflag = true;
                    this.textBox1.Visible = true;
                    this.atp6500time.Visible = false;
                    if (lan == 0)
                    {
                        this.label3.Text = "Integral Time(ms)";
                        this.label17.Text = "[1 - 3600000]";
                    }
                    else
                    {
                        this.label3.Text = "积分时间(ms)";
                        this.label17.Text = "[1 - 3600000]";
                    }
                }
                else if (module_sn == "ATR2000")
                {
                    CCD_DATA_PACK_SIZE = 3648;
                    Delay_Ms(50);
                    Open_Device.opendeviceflag = true;
                    this.textBox1.Visible = true;
                    this.atp6500time.Visible = false;
                    if (lan == 0)
                    {
                        this.label3.Text = "Integral Time(ms)";
                        this.label17.Text = "[1 - 3600000]";
                    }
                    else
                    {
                        this.label3.Text = "积分时间(ms)";
                        this.label17.Text = "[1 - 3600000]";
                    }
                }
                else if (module_sn == "ATR8217" || module_sn == "ATP8217")
                {
                    CCD_DATA_PACK_SIZE = 512;
                    Delay_Ms(50);
                    Open_Device.opendeviceflag = true;
                    // For the 512-pixel 8217 modules, SpectraIdentification.comparevalue is also
                    // set to 1.
                    SpectraIdentification.comparevalue = 1;
                    this.textBox1.Visible = true;
                    this.atp6500time.Visible = false;
                    if (lan == 0)
                    {
                        this.label3.Text = "Integral Time(ms)";
                        this.label17.Text = "[1 - 3600000]";
                    }
                    else
                    {
                        this.label3.Text = "积分时间(ms)";
                        this.label17.Text = "[1 - 3600000]";
                    }
                }
                else if (module_sn == "ATR6500" || module_sn == "ATP6500")
                {
                    // This is the only branch that sets atp6500_cool, which Form1_Load checks
                    // afterwards to switch to the seconds input.
                    CCD_DATA_PACK_SIZE = 1024;
                    Delay_Ms(50);
                    Open_Device.opendeviceflag = true;
                    Open_Device.atp6500_cool = true;
                    this.textBox1.Visible = false;
                    this.atp6500time.Visible = true;
                    if (lan == 0)
                    {
                        this.label3.Text = "Integral Time(s)";
                        this.label17.Text = "[0.1 - 3600.0]";
                    }
                    else
                    {
                        this.label3.Text = "积分时间(s)";
                        this.label17.Text = "[0.1 - 3600.0]";
                    }
                }
                else
                {
                    Delay_Ms(50);
                    Open_Device.opendeviceflag = true;
                    this.textBox1.Visible = true;
                    this.atp6500time.Visible = false;
                    if (lan == 0)
                    {
                        this.label3.Text = "Integral Time(ms)";
                        this.label17.Text = "[1 - 3600000]";
                    }
                    else
                    {
                        this.label3.Text = "积分时间(ms)";
                        this.label17.Text = "[1 - 3600000]";
                    }
                }

                #endregion

            }
            catch
            {
                // Any exception from port lookup, opening or the serial-number read ends here. The
                // message list is replaced by a failure line and only timer2 is started.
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
                timer2.Start();
                return;
            }
            // Reached only after a successful open and model check, so timer1 runs only with a
            // connected device, while timer2 is started on every path.
            timer1.Start();
            timer2.Start();
        }

        //窗口关闭时退出
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Choosing Cancel keeps the form open and skips saving.
            if (MessageBox.Show("Are you sure to quit?", "Exit", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }


            // The live settings are copied into prase_default_file's static fields before
            // Save_Calibration_File writes them, so the next load_default restores this language,
            // graph count, axis mode and device parameters.
            prase_default_file.Lan = lan;
            prase_default_file.NumGraphs = NumGraphs;
            prase_default_file.Xpixel = xpixel;
            prase_default_file.Exposetime = DataPacketed.Expose_Time;
            prase_default_file.BoxWidth = DataPacketed.nBoxWidth;
            prase_default_file.Scantime = DataPacketed.Scan_time;
            prase_default_file.Ldcurrent = DataPacketed.Ldcurrent;
            prase_default_file.Tectemp = DataPacketed.Tectemp;
            default_file_ops.Save_Calibration_File();

            // Environment.Exit(0) ends the process at once with exit code 0, so nothing after this
            // handler runs.
            System.Environment.Exit(0);

        }
        //断开端口
        private void closeDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing is skipped when the port is not open, so the menu item can be clicked more
            // than once.
            if (serial_ops.Get_Device_Status())
            {
                serial_ops.Serial_Port_Close();
            }
        }
        #endregion

        #region 光谱图形显示
        /// <summary>
        /// Draws the current ccddata into the next curve slot and advances the slot counter.
        /// </summary>
        private void Refesh_Graph()
        {
            double[] writedata;
            writedata = new double[ccddata.Length + 10];
            // writecount counts the wavelength points kept in the 100..8000 window; in pixel mode
            // it stays at 0.
            writecount = 0;
            try
            {
                Application.DoEvents();
                myPane.YAxis.Scale.MagAuto = false;
                // Example with NumGraphs 4: successive calls see NumGraph_cur 0,1,2,3,4 and draw
                // slots 0,1,2,3,0. At 4 the counter equals NumGraphs, so it goes back to 0,
                // lastnumgraphs becomes true, and the next call draws slot 0 again.
                int tmp = NumGraph_cur % NumGraphs;
                LineItem curve = (myPane.CurveList[tmp]) as LineItem;
                // Clears the chosen curve's points and every pane-level graph object such as text
                // or markers, so earlier annotations vanish on each redraw.
                curve.Clear();
                myPane.GraphObjList.Clear();
                IPointListEdit ip = curve.Points as IPointListEdit;
                ip.Clear();
                // Reads CCD_DATA_PACK_SIZE values, so ccddata, and xwavelen in wavelength mode,
                // must hold at least that many entries.
                for (int i = 0; i < CCD_DATA_PACK_SIZE; i++)
                {
                    double y = ccddata[i];
                    // xpixel 1 plots against the pixel index. Any other value plots against
                    // xwavelen and drops points whose x lies outside 100..8000; for example, a
                    // table entry of 50 is skipped while 532 is plotted.
                    if (xpixel == 1)
                    {
                        ip.Add(i, y);
                    }
                    else
                    {
                        double x = xwavelen[i];
                        if (x >= 100 && x <= 8000)
                        {
                            writedata[writecount] = x;
                            writecount++;
                            ip.Add(x, y);
                        }
                    }
                }
                // AxisChange recomputes the axis ranges from the new points, and the repaint
                // itself goes through Invoke onto the form's thread.
                zed1.AxisChange();
                this.Invoke((EventHandler)(delegate
                {
                    zed1.Refresh();
                }
                ));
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
            catch
            {
                // Any exception in the redraw, for example a null curve when a CurveList entry is
                // not a LineItem, is caught and only shown in a message box.
                MessageBox.Show("dadf");
            }
        }
        #region 进度条
        void jidutiao()
        {
            // Every control update in this loop goes through Invoke on the form's thread.
            this.Invoke((EventHandler)(delegate
            {
                this.progressBar22.Visible = true;
            }));
            this.Invoke((EventHandler)(delegate
            {
                this.lab百分比.Visible = true;
            }));
            int numtmp = 0;
            // As a do-while, the loop draws at least one step even if adddataflag is already
            // false, and then pauses 10 ms between steps until the flag is cleared.
            do
            {
                Application.DoEvents();
                // This local progressStep hides the float field of the same name and uses integer
                // division. With Maximum 100 and Expose_Time 10 the step is 100/20 = 5, times 10 =
                // 50 per tick. An Expose_Time of 0 throws DivideByZeroException, and 51 or more
                // gives a step of 0, so the bar never moves.
                int progressStep = progressBar22.Maximum / (DataPacketed.Expose_Time * 2);
                progressStep  = progressStep* 10;
                this.Invoke((EventHandler)(delegate
                {
                        this.progressBar22.Value = this.progressBar22.Value + progressStep;
                }));
                this.Invoke((EventHandler)(delegate
                {
                    numtmp = this.progressBar22.Value + progressStep;
                }));
                // numtmp is the value the next tick would reach; when it would hit Maximum, the
                // bar resets to 0 and the label shows 100%. Trace with Maximum 100 and step 50:
                // 0→50, the next would be 100, so it resets. This keeps Value in range only while
                // the step is at most Maximum, since ProgressBar.Value throws
                // ArgumentOutOfRangeException above Maximum.
                if (numtmp >= this.progressBar22.Maximum)
                {
                    this.Invoke((EventHandler)(delegate
                    {
                        this.progressBar22.Value = 0;
                    }));
                    this.Invoke((EventHandler)(delegate
                    {
                            this.lab百分比.Text = "100%";
                    }));
                }
                Delay_Ms(10);
            } while (adddataflag == true);
        }
        #endregion

        #region 光谱去负值处理
        /// <summary>
        /// Shifts a spectrum in place by the magnitude of its smallest value and returns the same
        /// array.
        /// </summary>
        double[] pro_test(double[] data, int lenght)
        {
            // find_min gives the index of the minimum, and its absolute value becomes the shift
            // kept in value_add. Example: {-3, 2, 5} gives shift 3 and {0, 5, 8}. A positive
            // minimum is also added, so {2, 4} becomes {4, 6}.
            int i = SpectraIdentification.find_min(data);
            value_add = data[i];
            if (value_add < 0)
            {
                value_add = -value_add;
            }
            // Only the first lenght entries are shifted, so lenght must not exceed data.Length.
            for (int length = 0; length < lenght; length++)
            {
                data[length] = data[length] + value_add;
            }
            return data;
        }
        #endregion
        #endregion

    }
}
