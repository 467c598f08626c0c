using System.Windows.Forms;

namespace WelraNor
{
    partial class Form1
    {
        // 代码里有处理函数、设计器字段表里却没有的三个控件
        private ToolStripMenuItem deviceParametersSetToolStripMenuItem;
        private ToolStripMenuItem peakShowToolStripMenuItem;
        private Test.VButton readdark;
        // 把当前光谱存入标准库（SpectraIdentification.WirteStdData）
        private Test.VButton vBAddData;

        /// <summary>
        /// 切换语言时先 Controls.Clear() 再调用本方法，按当前 UI 语言重建全部控件。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.loadSpectraFileToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsSpectraFileToolStripMenuItem = new ToolStripMenuItem();
            this.保存最近光谱数据ToolStripMenuItem = new ToolStripMenuItem();
            this.保存所有光谱数据ToolStripMenuItem = new ToolStripMenuItem();
            this.拷贝数据ToolStripMenuItem = new ToolStripMenuItem();
            this.复制最近光谱数据ToolStripMenuItem = new ToolStripMenuItem();
            this.复制所有光谱数据ToolStripMenuItem = new ToolStripMenuItem();
            this.复制图形ToolStripMenuItem = new ToolStripMenuItem();
            this.打印ToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.deviceToolStripMenuItem = new ToolStripMenuItem();
            this.openDeviceToolStripMenuItem = new ToolStripMenuItem();
            this.closeDeviceToolStripMenuItem = new ToolStripMenuItem();
            this.deviceParametersSetToolStripMenuItem = new ToolStripMenuItem();
            this.wavelengthCalibrationToolStripMenuItem = new ToolStripMenuItem();
            this.光谱稳定性ToolStripMenuItem = new ToolStripMenuItem();
            this.peakShowToolStripMenuItem = new ToolStripMenuItem();
            this.暗噪声测试ToolStripMenuItem = new ToolStripMenuItem();
            this.摄像头控制ToolStripMenuItem = new ToolStripMenuItem();
            this.displaySettingsToolStripMenuItem = new ToolStripMenuItem();
            this.xAxisUnitToolStripMenuItem = new ToolStripMenuItem();
            this.pixelToolStripMenuItem = new ToolStripMenuItem();
            this.waveNumberToolStripMenuItem = new ToolStripMenuItem();
            this.波长ToolStripMenuItem = new ToolStripMenuItem();
            this.numGraphsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.langToolStripMenuItem = new ToolStripMenuItem();
            this.chineseToolStripMenuItem = new ToolStripMenuItem();
            this.englishToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.manualToolStripMenuItem = new ToolStripMenuItem();
            this.公司首页ToolStripMenuItem = new ToolStripMenuItem();
            this.关于ToolStripMenuItem = new ToolStripMenuItem();
            this.返回ToolStripMenuItem = new ToolStripMenuItem();
            this.加载光谱数据toolStripMenuItem14 = new ToolStripMenuItem();
            this.保存最近数据toolStripMenuItem11 = new ToolStripMenuItem();
            this.保存所有数据toolStripMenuItem = new ToolStripMenuItem();
            this.打印谱图toolStripMenuItem = new ToolStripMenuItem();
            this.复制最近数据toolStripMenuItem = new ToolStripMenuItem();
            this.复制所有数据toolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem标记 = new ToolStripMenuItem();
            this.toolStripMenuItem撤销 = new ToolStripMenuItem();
            this.toolStripMenuItem回退 = new ToolStripMenuItem();
            this.panel1 = new Panel();
            this.single_run = new Test.VButton();
            this.btn_conrun = new Test.VButton();
            this.stop_run = new Test.VButton();
            this.button4 = new Test.VButton();
            this.dark_run = new Test.VButton();
            this.readdark = new Test.VButton();
            this.progressBar22 = new ProgressBar();
            this.lab百分比 = new System.Windows.Forms.Label();
            this.groupBox4 = new GroupBox();
            this.AutoDeductDark = new CheckBox();
            this.ManualDeductDark = new CheckBox();
            this.HighPrecisionWork = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new TextBox();
            this.atp6500time = new NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_ldcurrent = new TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_tectmp = new TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cB制冷 = new CheckBox();
            this.cBtest = new CheckBox();
            this.vBset = new Test.VButton();
            this.groupBox2 = new GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox1 = new ComboBox();
            this.button2 = new Test.VButton();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox3 = new GroupBox();
            this.label_tectmp = new System.Windows.Forms.Label();
            this.tb_readtectmp = new TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.vB_readtectemp = new Test.VButton();
            this.panel2 = new Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.rB_Rawdata = new RadioButton();
            this.rB_dark = new RadioButton();
            this.rB_darksubtracted = new RadioButton();
            this.cB基线校正 = new CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.threshold = new NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.peak = new NumericUpDown();
            this.tb_lsnr = new TextBox();
            this.button1 = new Test.VButton();
            this.groupBox5 = new GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tBDataName = new TextBox();
            this.vBSpectraId = new Test.VButton();
            this.vBDeleteData = new Test.VButton();
            this.vBAddData = new Test.VButton();
            this.label21 = new System.Windows.Forms.Label();
            this.bt保存编辑 = new Button();
            this.bt选中删除 = new Button();
            this.bt全部删除 = new Button();
            this.bt_清空历史记录 = new Button();
            this.panel5 = new Panel();
            this.listBox11 = new ListBox();
            this.dataGridView1 = new DataGridView();
            this.treeView22 = new TreeView();
            this.zed1 = new ZedGraph.ZedGraphControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.atp6500time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.displaySettingsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.返回ToolStripMenuItem,
            this.加载光谱数据toolStripMenuItem14,
            this.保存最近数据toolStripMenuItem11,
            this.保存所有数据toolStripMenuItem,
            this.打印谱图toolStripMenuItem,
            this.复制最近数据toolStripMenuItem,
            this.复制所有数据toolStripMenuItem,
            this.toolStripMenuItem标记,
            this.toolStripMenuItem撤销,
            this.toolStripMenuItem回退});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.loadSpectraFileToolStripMenuItem,
            this.saveAsSpectraFileToolStripMenuItem,
            this.拷贝数据ToolStripMenuItem,
            this.复制图形ToolStripMenuItem,
            this.打印ToolStripMenuItem,
            this.exitToolStripMenuItem});
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.MouseEnter += new System.EventHandler(this.fileToolStripMenuItem_MouseEnter);
            resources.ApplyResources(this.loadSpectraFileToolStripMenuItem, "loadSpectraFileToolStripMenuItem");
            this.loadSpectraFileToolStripMenuItem.Click += new System.EventHandler(this.loadSpectraFileToolStripMenuItem_Click);
            this.saveAsSpectraFileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.保存最近光谱数据ToolStripMenuItem,
            this.保存所有光谱数据ToolStripMenuItem});
            resources.ApplyResources(this.saveAsSpectraFileToolStripMenuItem, "saveAsSpectraFileToolStripMenuItem");
            resources.ApplyResources(this.保存最近光谱数据ToolStripMenuItem, "保存最近光谱数据ToolStripMenuItem");
            this.保存最近光谱数据ToolStripMenuItem.Click += new System.EventHandler(this.保存最近光谱数据ToolStripMenuItem_Click);
            resources.ApplyResources(this.保存所有光谱数据ToolStripMenuItem, "保存所有光谱数据ToolStripMenuItem");
            this.保存所有光谱数据ToolStripMenuItem.Click += new System.EventHandler(this.保存所有光谱数据ToolStripMenuItem_Click);
            this.拷贝数据ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.复制最近光谱数据ToolStripMenuItem,
            this.复制所有光谱数据ToolStripMenuItem});
            resources.ApplyResources(this.拷贝数据ToolStripMenuItem, "拷贝数据ToolStripMenuItem");
            resources.ApplyResources(this.复制最近光谱数据ToolStripMenuItem, "复制最近光谱数据ToolStripMenuItem");
            this.复制最近光谱数据ToolStripMenuItem.Click += new System.EventHandler(this.复制最近光谱数据ToolStripMenuItem_Click);
            resources.ApplyResources(this.复制所有光谱数据ToolStripMenuItem, "复制所有光谱数据ToolStripMenuItem");
            this.复制所有光谱数据ToolStripMenuItem.Click += new System.EventHandler(this.复制所有光谱数据ToolStripMenuItem_Click);
            resources.ApplyResources(this.复制图形ToolStripMenuItem, "复制图形ToolStripMenuItem");
            this.复制图形ToolStripMenuItem.Click += new System.EventHandler(this.复制图形ToolStripMenuItem_Click);
            resources.ApplyResources(this.打印ToolStripMenuItem, "打印ToolStripMenuItem");
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.打印ToolStripMenuItem_Click);
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.openDeviceToolStripMenuItem,
            this.closeDeviceToolStripMenuItem,
            this.deviceParametersSetToolStripMenuItem,
            this.wavelengthCalibrationToolStripMenuItem,
            this.光谱稳定性ToolStripMenuItem,
            this.peakShowToolStripMenuItem,
            this.暗噪声测试ToolStripMenuItem,
            this.摄像头控制ToolStripMenuItem});
            resources.ApplyResources(this.deviceToolStripMenuItem, "deviceToolStripMenuItem");
            this.deviceToolStripMenuItem.MouseEnter += new System.EventHandler(this.deviceToolStripMenuItem_MouseEnter);
            resources.ApplyResources(this.openDeviceToolStripMenuItem, "openDeviceToolStripMenuItem");
            this.openDeviceToolStripMenuItem.Click += new System.EventHandler(this.openDeviceToolStripMenuItem_Click);
            resources.ApplyResources(this.closeDeviceToolStripMenuItem, "closeDeviceToolStripMenuItem");
            this.closeDeviceToolStripMenuItem.Click += new System.EventHandler(this.closeDeviceToolStripMenuItem_Click);
            resources.ApplyResources(this.deviceParametersSetToolStripMenuItem, "deviceParametersSetToolStripMenuItem");
            this.deviceParametersSetToolStripMenuItem.Click += new System.EventHandler(this.deviceParametersSetToolStripMenuItem_Click);
            resources.ApplyResources(this.wavelengthCalibrationToolStripMenuItem, "wavelengthCalibrationToolStripMenuItem");
            this.wavelengthCalibrationToolStripMenuItem.Click += new System.EventHandler(this.wavelengthCalibrationToolStripMenuItem_Click);
            resources.ApplyResources(this.光谱稳定性ToolStripMenuItem, "光谱稳定性ToolStripMenuItem");
            this.光谱稳定性ToolStripMenuItem.Click += new System.EventHandler(this.光谱稳定性ToolStripMenuItem_Click);
            resources.ApplyResources(this.peakShowToolStripMenuItem, "peakShowToolStripMenuItem");
            this.peakShowToolStripMenuItem.Click += new System.EventHandler(this.peakShowToolStripMenuItem_Click);
            resources.ApplyResources(this.暗噪声测试ToolStripMenuItem, "暗噪声测试ToolStripMenuItem");
            this.暗噪声测试ToolStripMenuItem.Click += new System.EventHandler(this.暗噪声测试ToolStripMenuItem_Click);
            resources.ApplyResources(this.摄像头控制ToolStripMenuItem, "摄像头控制ToolStripMenuItem");
            this.摄像头控制ToolStripMenuItem.Click += new System.EventHandler(this.摄像头控制ToolStripMenuItem_Click);
            // 
            // displaySettingsToolStripMenuItem
            // 
            this.displaySettingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.xAxisUnitToolStripMenuItem,
            this.numGraphsToolStripMenuItem,
            this.langToolStripMenuItem});
            resources.ApplyResources(this.displaySettingsToolStripMenuItem, "displaySettingsToolStripMenuItem");
            this.displaySettingsToolStripMenuItem.MouseEnter += new System.EventHandler(this.displaySettingsToolStripMenuItem_MouseEnter);
            this.xAxisUnitToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.pixelToolStripMenuItem,
            this.waveNumberToolStripMenuItem,
            this.波长ToolStripMenuItem});
            resources.ApplyResources(this.xAxisUnitToolStripMenuItem, "xAxisUnitToolStripMenuItem");
            resources.ApplyResources(this.pixelToolStripMenuItem, "pixelToolStripMenuItem");
            this.pixelToolStripMenuItem.Click += new System.EventHandler(this.pixelToolStripMenuItem_Click);
            resources.ApplyResources(this.waveNumberToolStripMenuItem, "waveNumberToolStripMenuItem");
            this.waveNumberToolStripMenuItem.Click += new System.EventHandler(this.waveNumberToolStripMenuItem_Click);
            resources.ApplyResources(this.波长ToolStripMenuItem, "波长ToolStripMenuItem");
            this.波长ToolStripMenuItem.Click += new System.EventHandler(this.波长ToolStripMenuItem_Click);
            this.numGraphsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            resources.ApplyResources(this.numGraphsToolStripMenuItem, "numGraphsToolStripMenuItem");
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            this.langToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.chineseToolStripMenuItem,
            this.englishToolStripMenuItem});
            resources.ApplyResources(this.langToolStripMenuItem, "langToolStripMenuItem");
            this.langToolStripMenuItem.Click += new System.EventHandler(this.langToolStripMenuItem_Click);
            resources.ApplyResources(this.chineseToolStripMenuItem, "chineseToolStripMenuItem");
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItem_Click);
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.公司首页ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.MouseEnter += new System.EventHandler(this.helpToolStripMenuItem_MouseEnter);
            resources.ApplyResources(this.manualToolStripMenuItem, "manualToolStripMenuItem");
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            resources.ApplyResources(this.公司首页ToolStripMenuItem, "公司首页ToolStripMenuItem");
            this.公司首页ToolStripMenuItem.Click += new System.EventHandler(this.公司首页ToolStripMenuItem_Click);
            resources.ApplyResources(this.关于ToolStripMenuItem, "关于ToolStripMenuItem");
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // 返回ToolStripMenuItem 及右侧快捷项
            // 
            resources.ApplyResources(this.返回ToolStripMenuItem, "返回ToolStripMenuItem");
            this.返回ToolStripMenuItem.Click += new System.EventHandler(this.返回ToolStripMenuItem_Click);
            this.返回ToolStripMenuItem.MouseEnter += new System.EventHandler(this.返回ToolStripMenuItem_MouseEnter);
            resources.ApplyResources(this.加载光谱数据toolStripMenuItem14, "加载光谱数据toolStripMenuItem14");
            this.加载光谱数据toolStripMenuItem14.Click += new System.EventHandler(this.加载光谱数据toolStripMenuItem14_Click);
            this.加载光谱数据toolStripMenuItem14.MouseEnter += new System.EventHandler(this.加载光谱数据toolStripMenuItem14_MouseEnter);
            resources.ApplyResources(this.保存最近数据toolStripMenuItem11, "保存最近数据toolStripMenuItem11");
            this.保存最近数据toolStripMenuItem11.Click += new System.EventHandler(this.保存最近数据toolStripMenuItem11_Click);
            this.保存最近数据toolStripMenuItem11.MouseEnter += new System.EventHandler(this.保存最近数据toolStripMenuItem11_MouseEnter);
            resources.ApplyResources(this.保存所有数据toolStripMenuItem, "保存所有数据toolStripMenuItem");
            this.保存所有数据toolStripMenuItem.Click += new System.EventHandler(this.保存所有数据toolStripMenuItem_Click);
            this.保存所有数据toolStripMenuItem.MouseEnter += new System.EventHandler(this.保存所有数据toolStripMenuItem_MouseEnter);
            resources.ApplyResources(this.打印谱图toolStripMenuItem, "打印谱图toolStripMenuItem");
            this.打印谱图toolStripMenuItem.Click += new System.EventHandler(this.打印谱图toolStripMenuItem_Click);
            this.打印谱图toolStripMenuItem.MouseEnter += new System.EventHandler(this.打印谱图toolStripMenuItem_MouseEnter);
            resources.ApplyResources(this.复制最近数据toolStripMenuItem, "复制最近数据toolStripMenuItem");
            this.复制最近数据toolStripMenuItem.Click += new System.EventHandler(this.复制最近数据toolStripMenuItem_Click);
            this.复制最近数据toolStripMenuItem.MouseEnter += new System.EventHandler(this.复制最近数据toolStripMenuItem_MouseEnter);
            resources.ApplyResources(this.复制所有数据toolStripMenuItem, "复制所有数据toolStripMenuItem");
            this.复制所有数据toolStripMenuItem.Click += new System.EventHandler(this.复制所有数据toolStripMenuItem_Click);
            this.复制所有数据toolStripMenuItem.MouseEnter += new System.EventHandler(this.复制所有数据toolStripMenuItem_MouseEnter);
            resources.ApplyResources(this.toolStripMenuItem标记, "toolStripMenuItem标记");
            this.toolStripMenuItem标记.Click += new System.EventHandler(this.toolStripMenuItem标记_Click);
            this.toolStripMenuItem标记.MouseEnter += new System.EventHandler(this.toolStripMenuItem标记_MouseEnter);
            resources.ApplyResources(this.toolStripMenuItem撤销, "toolStripMenuItem撤销");
            this.toolStripMenuItem撤销.Enabled = false;
            this.toolStripMenuItem撤销.Click += new System.EventHandler(this.toolStripMenuItem撤销_Click);
            resources.ApplyResources(this.toolStripMenuItem回退, "toolStripMenuItem回退");
            this.toolStripMenuItem回退.Enabled = false;
            this.toolStripMenuItem回退.Click += new System.EventHandler(this.toolStripMenuItem回退_Click);
            // 
            // panel1：左侧按钮列与采集参数
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Width = 290;
            this.panel1.Controls.AddRange(new Control[] {
            this.single_run, this.btn_conrun, this.stop_run, this.button4, this.dark_run, this.readdark,
            this.progressBar22, this.lab百分比, this.groupBox4, this.groupBox1, this.groupBox2, this.groupBox3});
            this.single_run.SetBounds(8, 8, 125, 34);
            this.single_run.Click += new System.EventHandler(this.single_run_Click);
            this.single_run.MouseEnter += new System.EventHandler(this.single_run_MouseEnter);
            this.btn_conrun.SetBounds(140, 8, 125, 34);
            this.btn_conrun.Click += new System.EventHandler(this.btn_conrun_Click);
            this.btn_conrun.MouseEnter += new System.EventHandler(this.btn_conrun_MouseEnter);
            this.stop_run.SetBounds(8, 48, 125, 34);
            this.stop_run.Click += new System.EventHandler(this.stop_run_Click_1);
            this.stop_run.MouseEnter += new System.EventHandler(this.stop_run_MouseEnter);
            this.button4.SetBounds(140, 48, 125, 34);
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            this.button4.MouseEnter += new System.EventHandler(this.button4_MouseEnter);
            // 只在快速采集（手动扣暗底）模式下显示
            this.dark_run.SetBounds(8, 88, 125, 34);
            resources.ApplyResources(this.dark_run, "dark_run");
            this.dark_run.Visible = false;
            this.dark_run.Click += new System.EventHandler(this.dark_run_Click_1);
            this.dark_run.MouseEnter += new System.EventHandler(this.dark_run_MouseEnter);
            this.readdark.SetBounds(140, 88, 125, 34);
            resources.ApplyResources(this.readdark, "readdark");
            this.readdark.Click += new System.EventHandler(this.readdark_Click);
            this.progressBar22.SetBounds(8, 128, 210, 18);
            this.progressBar22.Visible = false;
            this.lab百分比.SetBounds(224, 128, 50, 18);
            this.lab百分比.Text = "0%";
            this.lab百分比.Visible = false;
            // 
            // groupBox4：采集模式，三者互斥
            // 
            this.groupBox4.SetBounds(8, 150, 257, 90);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.AddRange(new Control[] { this.AutoDeductDark, this.ManualDeductDark, this.HighPrecisionWork });
            this.AutoDeductDark.SetBounds(12, 18, 230, 24);
            resources.ApplyResources(this.AutoDeductDark, "AutoDeductDark");
            this.AutoDeductDark.Checked = true;
            this.AutoDeductDark.MouseClick += new MouseEventHandler(this.AutoDeductDark_MouseClick);
            this.ManualDeductDark.SetBounds(12, 42, 230, 24);
            resources.ApplyResources(this.ManualDeductDark, "ManualDeductDark");
            this.ManualDeductDark.MouseClick += new MouseEventHandler(this.ManualDeductDark_MouseClick);
            this.HighPrecisionWork.SetBounds(12, 66, 230, 24);
            resources.ApplyResources(this.HighPrecisionWork, "HighPrecisionWork");
            this.HighPrecisionWork.MouseClick += new MouseEventHandler(this.HighPrecisionWork_MouseClick);
            // 
            // groupBox1：积分时间、激光功率、TEC
            // 
            this.groupBox1.SetBounds(8, 246, 257, 180);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.AddRange(new Control[] {
            this.label3, this.textBox1, this.atp6500time, this.label17, this.label6, this.tb_ldcurrent, this.label11,
            this.label7, this.tb_tectmp, this.label9, this.cB制冷, this.cBtest, this.vBset});
            this.label3.SetBounds(8, 24, 110, 20);
            resources.ApplyResources(this.label3, "label3");
            this.textBox1.SetBounds(120, 21, 80, 22);
            this.atp6500time.SetBounds(120, 21, 80, 22);
            this.atp6500time.DecimalPlaces = 1;
            this.atp6500time.Increment = 0.1M;
            this.atp6500time.Maximum = 36000M;
            this.atp6500time.Visible = false;
            this.label17.SetBounds(120, 46, 130, 18);
            this.label17.Text = "[1 - 3600000]";
            this.label6.SetBounds(8, 72, 110, 20);
            resources.ApplyResources(this.label6, "label6");
            this.tb_ldcurrent.SetBounds(120, 69, 80, 22);
            this.label11.SetBounds(204, 72, 50, 20);
            this.label11.Text = "[0-100]";
            this.label7.SetBounds(8, 100, 110, 20);
            resources.ApplyResources(this.label7, "label7");
            this.tb_tectmp.SetBounds(120, 97, 80, 22);
            this.tb_tectmp.ReadOnly = true;
            this.label9.SetBounds(204, 100, 40, 20);
            this.label9.Text = "℃";
            this.cB制冷.SetBounds(8, 126, 110, 24);
            resources.ApplyResources(this.cB制冷, "cB制冷");
            this.cBtest.SetBounds(120, 126, 130, 24);
            resources.ApplyResources(this.cBtest, "cBtest");
            this.vBset.SetBounds(150, 150, 100, 26);
            this.vBset.Click += new System.EventHandler(this.vBset_Click);
            this.vBset.MouseEnter += new System.EventHandler(this.vBset_MouseEnter);
            // 
            // groupBox2：平均次数、平滑、连续采集间隔
            // 
            this.groupBox2.SetBounds(8, 432, 257, 110);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.AddRange(new Control[] {
            this.label4, this.numericUpDown1, this.label5, this.label8, this.comboBox1, this.button2,
            this.label10, this.numericUpDown2, this.label13});
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            this.label4.SetBounds(8, 24, 110, 20);
            resources.ApplyResources(this.label4, "label4");
            this.numericUpDown1.SetBounds(120, 21, 80, 22);
            this.numericUpDown1.Minimum = 1M;
            this.numericUpDown1.Maximum = 10000M;
            this.label5.SetBounds(204, 24, 45, 20);
            resources.ApplyResources(this.label5, "label5");
            this.label8.SetBounds(8, 52, 110, 20);
            resources.ApplyResources(this.label8, "label8");
            this.comboBox1.SetBounds(120, 49, 80, 22);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            this.button2.SetBounds(204, 47, 48, 26);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.MouseEnter += new System.EventHandler(this.button2_MouseEnter);
            this.label10.SetBounds(8, 80, 110, 20);
            resources.ApplyResources(this.label10, "label10");
            this.numericUpDown2.SetBounds(120, 77, 80, 22);
            this.numericUpDown2.Maximum = 3600000M;
            this.numericUpDown2.Value = 100M;
            this.label13.SetBounds(204, 80, 40, 20);
            this.label13.Text = "ms";
            // 
            // groupBox3：检测器温度
            // 
            this.groupBox3.SetBounds(8, 548, 257, 60);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.AddRange(new Control[] { this.label_tectmp, this.tb_readtectmp, this.label12, this.vB_readtectemp });
            this.label_tectmp.SetBounds(8, 27, 60, 20);
            resources.ApplyResources(this.label_tectmp, "label_tectmp");
            this.tb_readtectmp.SetBounds(70, 24, 60, 22);
            this.tb_readtectmp.ReadOnly = true;
            this.label12.SetBounds(132, 27, 24, 20);
            this.label12.Text = "℃";
            this.vB_readtectemp.SetBounds(160, 21, 90, 28);
            resources.ApplyResources(this.vB_readtectemp, "vB_readtectemp");
            this.vB_readtectemp.Click += new System.EventHandler(this.vB_readtectemp_Click);
            this.vB_readtectemp.MouseEnter += new System.EventHandler(this.vB_readtectemp_MouseEnter);
            // 
            // panel2：右侧数据类型、寻峰、物质识别、历史记录
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Width = 250;
            this.panel2.Controls.AddRange(new Control[] {
            this.label16, this.rB_Rawdata, this.rB_dark, this.rB_darksubtracted, this.cB基线校正,
            this.label14, this.label1, this.threshold, this.label2, this.peak, this.tb_lsnr, this.button1,
            this.groupBox5, this.label21, this.bt保存编辑, this.bt选中删除, this.bt全部删除, this.bt_清空历史记录});
            this.label16.SetBounds(8, 8, 220, 20);
            this.label16.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            resources.ApplyResources(this.label16, "label16");
            this.rB_Rawdata.SetBounds(12, 30, 210, 24);
            resources.ApplyResources(this.rB_Rawdata, "rB_Rawdata");
            this.rB_Rawdata.CheckedChanged += new System.EventHandler(this.rB_Rawdata_CheckedChanged);
            this.rB_dark.SetBounds(12, 54, 210, 24);
            resources.ApplyResources(this.rB_dark, "rB_dark");
            this.rB_dark.CheckedChanged += new System.EventHandler(this.rB_dark_CheckedChanged);
            this.rB_darksubtracted.SetBounds(12, 78, 210, 24);
            resources.ApplyResources(this.rB_darksubtracted, "rB_darksubtracted");
            this.rB_darksubtracted.Checked = true;
            this.rB_darksubtracted.CheckedChanged += new System.EventHandler(this.rB_darksubtracted_CheckedChanged);
            this.cB基线校正.SetBounds(12, 104, 210, 24);
            resources.ApplyResources(this.cB基线校正, "cB基线校正");
            this.cB基线校正.CheckedChanged += new System.EventHandler(this.cB基线校正_CheckedChanged);
            this.label14.SetBounds(8, 138, 220, 20);
            this.label14.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            resources.ApplyResources(this.label14, "label14");
            this.label1.SetBounds(8, 164, 110, 20);
            resources.ApplyResources(this.label1, "label1");
            this.threshold.SetBounds(120, 161, 90, 22);
            this.threshold.Maximum = 1000000M;
            this.threshold.Value = 500M;
            this.threshold.ValueChanged += new System.EventHandler(this.threshold_ValueChanged);
            this.label2.SetBounds(8, 192, 110, 20);
            resources.ApplyResources(this.label2, "label2");
            this.peak.SetBounds(120, 189, 90, 22);
            this.peak.Maximum = 1000M;
            this.peak.Value = 6M;
            this.tb_lsnr.SetBounds(212, 189, 20, 22);
            this.tb_lsnr.Visible = false;
            this.button1.SetBounds(120, 217, 90, 28);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            // 
            // groupBox5：标准库物质识别
            // 
            this.groupBox5.SetBounds(8, 256, 225, 100);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.AddRange(new Control[] { this.label15, this.tBDataName, this.vBSpectraId, this.vBAddData, this.vBDeleteData });
            this.label15.SetBounds(8, 26, 80, 20);
            resources.ApplyResources(this.label15, "label15");
            this.tBDataName.SetBounds(90, 23, 125, 22);
            this.vBSpectraId.SetBounds(8, 58, 66, 30);
            resources.ApplyResources(this.vBSpectraId, "vBSpectraId");
            this.vBSpectraId.Click += new System.EventHandler(this.vBSpectraId_Click);
            this.vBAddData.SetBounds(79, 58, 66, 30);
            resources.ApplyResources(this.vBAddData, "vBAddData");
            this.vBAddData.Click += new System.EventHandler(this.vBAddData_Click);
            this.vBDeleteData.SetBounds(150, 58, 66, 30);
            resources.ApplyResources(this.vBDeleteData, "vBDeleteData");
            this.vBDeleteData.Click += new System.EventHandler(this.vBDeleteData_Click);
            // 
            // 历史记录按钮（记录表格在下方 panel5）
            // 
            this.label21.SetBounds(8, 366, 220, 20);
            this.label21.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            resources.ApplyResources(this.label21, "label21");
            this.bt保存编辑.SetBounds(8, 390, 110, 28);
            resources.ApplyResources(this.bt保存编辑, "bt保存编辑");
            this.bt保存编辑.Click += new System.EventHandler(this.bt保存编辑_Click);
            this.bt选中删除.SetBounds(123, 390, 110, 28);
            resources.ApplyResources(this.bt选中删除, "bt选中删除");
            this.bt选中删除.Click += new System.EventHandler(this.bt选中删除_Click);
            this.bt全部删除.SetBounds(8, 422, 110, 28);
            resources.ApplyResources(this.bt全部删除, "bt全部删除");
            this.bt全部删除.Click += new System.EventHandler(this.bt全部删除_Click);
            this.bt_清空历史记录.SetBounds(123, 422, 110, 28);
            resources.ApplyResources(this.bt_清空历史记录, "bt_清空历史记录");
            this.bt_清空历史记录.Click += new System.EventHandler(this.bt_清空历史记录_Click);
            // 
            // panel5：底部通栏，状态信息、历史记录表格、保存记录树
            // 
            this.panel5.Dock = DockStyle.Bottom;
            this.panel5.Height = 180;
            this.panel5.Controls.Add(this.dataGridView1);
            this.panel5.Controls.Add(this.treeView22);
            this.panel5.Controls.Add(this.listBox11);
            this.listBox11.Dock = DockStyle.Left;
            this.listBox11.Width = 300;
            this.listBox11.HorizontalScrollbar = true;
            this.treeView22.Dock = DockStyle.Right;
            this.treeView22.Width = 300;
            this.treeView22.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeView2_NodeMouseDoubleClick);
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            // 
            // zed1：谱图，填满其余部分
            // 
            this.zed1.Dock = DockStyle.Fill;
            this.zed1.Name = "zed1";
            this.zed1.MouseDoubleClick += new MouseEventHandler(this.zed1_MouseDoubleClick);
            this.zed1.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zed_ContextMenuBuilder);
            // 
            // timer1：进度条、曲线数目和打开设备的收尾；timer2：断线检测与重连
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.ClientSize = new System.Drawing.Size(1280, 820);
            this.Controls.Add(this.zed1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            // 重建控件时本方法会再次运行，窗体事件先解除再挂上，免得同一处理函数挂上多次
            this.Load -= new System.EventHandler(this.Form1_Load);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing -= new FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Resize -= new System.EventHandler(this.Form1_Resize);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.atp6500time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
