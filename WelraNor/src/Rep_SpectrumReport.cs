/*
 * Defines the spectrum report, whose bands and fields InitializeComponent builds at construction.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace WelraNor
{
    public partial class Rep_SpectrumReport : DevExpress.XtraReports.UI.XtraReport
    {
        public Rep_SpectrumReport()
        {
            InitializeComponent();
        }
    }
}
