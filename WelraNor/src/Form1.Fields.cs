/*
 * Declares the form's shared fields. Nearly all are static, so every Form1 instance and any other
 * code see one copy; only the graph pane belongs to each instance. Each array is created once, at
 * class initialization, with CCD_DATA_PACK_SIZE elements of zero.
 */
using System.IO.Ports;
using System.Windows.Forms;
using ZedGraph;
using NLog;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace WelraNor
{
    public partial class Form1 : Form
    {
        public static int NumGraphs = 1;
        public static int xpixel = 1;
        /// <summary>
        /// Starts null and, unlike the fields around it, is per instance.
        /// </summary>
        GraphPane myPane = null;
        /// <summary>
        /// Static initializers run in textual order, so this must stay above the arrays that use
        /// it, or they would be sized with zero. Assigning it a new value later does not resize
        /// arrays already created.
        /// </summary>
        public static int CCD_DATA_PACK_SIZE = 3648;
        public static double[] ccddata = new double[CCD_DATA_PACK_SIZE];
        public static double[] darkdata = new double[CCD_DATA_PACK_SIZE];
        public static double[] xwavelen = new double[CCD_DATA_PACK_SIZE];
        static double[] xwavelen_save = new double[CCD_DATA_PACK_SIZE];
        public static int MAX_NumGraphs = 30;

        static int load_file_flag = 0;
        public static int lan = 1;


        private delegate bool IncreaseHandle(int nValue);


        static int MAX_PEAK_NUM = 1000;

        public static  int testpixel = 0;

        public static int testintervaltime = 1;
        public static int testtotaltime = 30;

         public static bool windowscloseflag=false;
        public static string RamanFileName = "";
        public static bool atpflag = false;
        public static double[] KDark = new double[CCD_DATA_PACK_SIZE];
        public static double[] KRaw = new double[CCD_DATA_PACK_SIZE];
        public static double[] KRaw_Dark = new double[CCD_DATA_PACK_SIZE];
        public static int writecount = 0;
        public static bool lastnumgraphs = false;
        public static int[] referencedata = new int[CCD_DATA_PACK_SIZE];
        public static bool set_result = false;
        public static bool setflag = false;
        public static string user备注1 = "";
        public static string user备注2 = "";

        public static bool 清空记录_Flag = false;

    }
}
