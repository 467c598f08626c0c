namespace WelraNor
{
    partial class Rep_SpectrumReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rep_SpectrumReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPicBox_Spectrum = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrtxt_ScanDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrtxt_Laserpower = new DevExpress.XtraReports.UI.XRLabel();
            this.xrtxt_Integrationtime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrtxt_Operator = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrtxt_SN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrtxt_Name = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl_Title = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPic_Logo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPicBox_Spectrum});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrPicBox_Spectrum
            // 
            this.xrPicBox_Spectrum.Image = ((System.Drawing.Image)(resources.GetObject("xrPicBox_Spectrum.Image")));
            resources.ApplyResources(this.xrPicBox_Spectrum, "xrPicBox_Spectrum");
            this.xrPicBox_Spectrum.Name = "xrPicBox_Spectrum";
            this.xrPicBox_Spectrum.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrLabel8,
            this.xrtxt_ScanDate,
            this.xrLabel7,
            this.xrtxt_Laserpower,
            this.xrtxt_Integrationtime,
            this.xrLabel6,
            this.xrLabel4,
            this.xrtxt_Operator,
            this.xrLabel2,
            this.xrtxt_SN,
            this.xrtxt_Name,
            this.xrLabel1,
            this.xrlbl_Title,
            this.xrPic_Logo});
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrLabel8
            // 
            resources.ApplyResources(this.xrLabel8, "xrLabel8");
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            // 
            // xrtxt_ScanDate
            // 
            resources.ApplyResources(this.xrtxt_ScanDate, "xrtxt_ScanDate");
            this.xrtxt_ScanDate.Name = "xrtxt_ScanDate";
            this.xrtxt_ScanDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtxt_ScanDate.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel7
            // 
            resources.ApplyResources(this.xrLabel7, "xrLabel7");
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            // 
            // xrtxt_Laserpower
            // 
            resources.ApplyResources(this.xrtxt_Laserpower, "xrtxt_Laserpower");
            this.xrtxt_Laserpower.Name = "xrtxt_Laserpower";
            this.xrtxt_Laserpower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtxt_Laserpower.StylePriority.UseTextAlignment = false;
            // 
            // xrtxt_Integrationtime
            // 
            resources.ApplyResources(this.xrtxt_Integrationtime, "xrtxt_Integrationtime");
            this.xrtxt_Integrationtime.Name = "xrtxt_Integrationtime";
            this.xrtxt_Integrationtime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtxt_Integrationtime.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel6
            // 
            resources.ApplyResources(this.xrLabel6, "xrLabel6");
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel4
            // 
            resources.ApplyResources(this.xrLabel4, "xrLabel4");
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            // 
            // xrtxt_Operator
            // 
            resources.ApplyResources(this.xrtxt_Operator, "xrtxt_Operator");
            this.xrtxt_Operator.Name = "xrtxt_Operator";
            this.xrtxt_Operator.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtxt_Operator.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            // 
            // xrtxt_SN
            // 
            resources.ApplyResources(this.xrtxt_SN, "xrtxt_SN");
            this.xrtxt_SN.Name = "xrtxt_SN";
            this.xrtxt_SN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtxt_SN.StylePriority.UseTextAlignment = false;
            // 
            // xrtxt_Name
            // 
            resources.ApplyResources(this.xrtxt_Name, "xrtxt_Name");
            this.xrtxt_Name.Name = "xrtxt_Name";
            this.xrtxt_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtxt_Name.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel1
            // 
            resources.ApplyResources(this.xrLabel1, "xrLabel1");
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            // 
            // xrlbl_Title
            // 
            resources.ApplyResources(this.xrlbl_Title, "xrlbl_Title");
            this.xrlbl_Title.Name = "xrlbl_Title";
            this.xrlbl_Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl_Title.StylePriority.UseFont = false;
            this.xrlbl_Title.StylePriority.UseTextAlignment = false;
            // 
            // xrPic_Logo
            // 
            this.xrPic_Logo.BorderWidth = 0F;
            this.xrPic_Logo.Image = ((System.Drawing.Image)(resources.GetObject("xrPic_Logo.Image")));
            this.xrPic_Logo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            resources.ApplyResources(this.xrPic_Logo, "xrPic_Logo");
            this.xrPic_Logo.Name = "xrPic_Logo";
            this.xrPic_Logo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPic_Logo.StylePriority.UseBorderWidth = false;
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrLine1
            // 
            resources.ApplyResources(this.xrLine1, "xrLine1");
            this.xrLine1.Name = "xrLine1";
            // 
            // Rep_SpectrumReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            resources.ApplyResources(this, "$this");
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlbl_Title;
        private DevExpress.XtraReports.UI.XRPictureBox xrPic_Logo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrtxt_Name;
        public DevExpress.XtraReports.UI.XRLabel xrtxt_SN;
        public DevExpress.XtraReports.UI.XRLabel xrtxt_Operator;
        public DevExpress.XtraReports.UI.XRLabel xrtxt_Integrationtime;
        public DevExpress.XtraReports.UI.XRLabel xrtxt_Laserpower;
        public DevExpress.XtraReports.UI.XRLabel xrtxt_ScanDate;
        public DevExpress.XtraReports.UI.XRPictureBox xrPicBox_Spectrum;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
    }
}
