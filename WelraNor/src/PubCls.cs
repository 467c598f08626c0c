/*
 * Holds settings and helper routines that the program's forms share through static members.
 * SetLanguage sets the current thread's UI culture and stores the choice in SysLanguage.
 * GetLanguageResource reads SysLanguage, adds an "_en" or "_zh" suffix to a key and looks the
 * result up in the WelraNor.Rs_ContentInfo resources. Every enum-to-text helper, and
 * GetProbeModeEnumObjList, gets its captions this way, so the text follows whatever language was
 * set before the call. Two capture routines copy screen pixels into a bitmap and let the user save
 * it as a PNG, and WriteLog adds time-stamped entries to a text file for the current day under a
 * Logs folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Globalization;
using DevExpress.XtraEditors;
using System.Threading;
using System.Data;
using System.IO;
using Domain.Model;
using System.Drawing.Imaging;
using ZedGraph;

namespace WelraNor
{
    public class PubCls
    {
        /// <summary>
        /// GetLanguageResource reads this to pick the key suffix; it starts as zh, so any lookup
        /// made before SetLanguage runs uses the "_zh" keys.
        /// </summary>
        public static LanguageType SysLanguage = LanguageType.zh;//初始化一下对象
        public static bool atpflag = false;  //自动平台开启标志位
        /// <summary>
        /// These are static, so a change made by one form is seen by every other form for the rest
        /// of the process.
        /// </summary>
        public static EnumDataObjTy SysDataObjectType = EnumDataObjTy.Raw; 
        public static EnumXAxisObjTy SysXAxisOptType = EnumXAxisObjTy.WaveNumber;
        public static EnumShowCurveMaxCount ShowCurveMaxCount = EnumShowCurveMaxCount.Twenty;
        public static EnumSpectrumCurveShowTy SysSpectrumCurveShowType = EnumSpectrumCurveShowTy.RawShow;
        // 曲线颜色列表，共30个
        public static Color[] CurveColorList = new Color[] { 
                            Color.Blue, 
                            Color.Green, 
                            Color.Red, 
                            Color.Orange, 
                            Color.SlateGray, 
                            Color.Black, 
                            Color.Teal,                             
                            Color.DarkOrchid, 
                            Color.Pink, 
                            Color.Gold,   
                            Color.DarkSeaGreen, 
                            Color.RoyalBlue, 
                            Color.MediumTurquoise, 
                            Color.DarkViolet, 
                            Color.Turquoise, 
                            Color.DarkMagenta,
                            Color.Cyan,                            
                            Color.DarkRed,
                            Color.Aquamarine,
                            Color.Olive,
                            Color.DeepSkyBlue,
                            Color.SeaGreen,
                            Color.SlateGray,
                            Color.SlateBlue,
                            Color.CornflowerBlue,
                            Color.OliveDrab,
                            Color.SkyBlue,
                            Color.DodgerBlue,
                            Color.OrangeRed,
                            Color.Goldenrod };
        /// <summary>
        /// Equals the length of CurveColorList, so any curve index from 0 up to MaxCurveCount - 1
        /// picks a color from that array.
        /// </summary>
        public const int MaxCurveCount = 30; // 最大显示曲线数
        public static WaitDialogForm ProgramLoadWait;

        /// <summary>
        /// An instance is needed only for the non-static enum helpers such as GetDataObjTyEnumByNum
        /// and GetXAxisTypeTitleByEnum; every other member is static.
        /// </summary>
        public PubCls()
        {
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        /// <param name="_language"></param>
        public static void SetLanguage(LanguageType _language)
        {
            // CurrentUICulture changes only for the calling thread, while SysLanguage is static
            // and so changes the key suffix for lookups on every thread.
            switch (_language)
            {
                case LanguageType.en:
                    // "en" is a neutral culture, so resources for any English region resolve
                    // through it.
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
                    SysLanguage = LanguageType.en;
                    break;
                case LanguageType.zh:
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("zh-CN");
                    SysLanguage = LanguageType.zh;
                    break;
                default:
                    // Any value other than en is treated as Chinese, which matches the fallback in
                    // GetLanguageResource.
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("zh-CN");
                    SysLanguage = LanguageType.zh;
                    break;
            }
        }

        /// <summary>
        /// 截图
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="p_FileName">默认文件名，为空时自动生成</param>
        public static void CaptureScreen(double x, double y, double width, double height, string p_FileName = "")
        {
            // Convert.ToInt32 rounds a double to the nearest integer, with ties going to the even
            // number: 10.5 becomes 10 and 11.5 becomes 12, so the captured area can be off by a
            // pixel from the fractional input.
            int left = Convert.ToInt32(x);
            int top = Convert.ToInt32(y);
            int _width = Convert.ToInt32(width);
            int _height = Convert.ToInt32(height);
            // A width or height that rounds to zero or below makes the Bitmap constructor throw
            // ArgumentException, before any dialog is shown.
            Bitmap printBmp = new Bitmap(_width, _height);
            using (Graphics g = Graphics.FromImage(printBmp))
            {
                // Copies the block whose top-left corner is at screen point (left, top) into the
                // bitmap starting at its own origin.
                g.CopyFromScreen(left, top, 0, 0, new Size(_width, _height));

                // The dialog opens only after the pixels are copied, so it never appears in the
                // captured image.
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.RestoreDirectory = true;
                saveDialog.Filter = "Png Files|*.png";
                if (string.IsNullOrEmpty(p_FileName))
                {
                    // The suggested name is the prefix followed by timestamp digits down to
                    // milliseconds, so captures taken in quick succession get different names.
                    saveDialog.FileName = "CaptureScreen" + DateTime.Now.ToString("yyyyMMddhhmmssfff");
                }
                else
                {
                    saveDialog.FileName = p_FileName;
                }

                // Cancelling the dialog writes nothing, and the bitmap is simply dropped.
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    string file = saveDialog.FileName;
                    // Any file already at the chosen path is deleted first, and then the bitmap is
                    // written in its place.
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                    printBmp.Save(saveDialog.FileName);

                }

            }

        }
        /// <summary>
        /// 截全屏
        /// </summary>
        public static void CopyAllScreen()
        {

            // Only the primary screen's bounds are used, so other monitors are not included in the
            // capture.
            Bitmap printBmp = new Bitmap(Screen.PrimaryScreen.Bounds.Size.Width, Screen.PrimaryScreen.Bounds.Size.Height);

            using (Graphics g = Graphics.FromImage(printBmp))
            {
                // Copies from the primary screen's top-left corner to the bitmap's origin, over
                // the full size of that screen.
                g.CopyFromScreen(0, 0, 0, 0, Screen.PrimaryScreen.Bounds.Size);

                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.RestoreDirectory = true;
                saveDialog.Filter = "Png Files|*.png"; // 保存png图片
                // Unlike CaptureScreen, this method takes no name parameter, so the suggestion
                // always uses this prefix.
                saveDialog.FileName = "CopyScreen" + DateTime.Now.ToString("yyyyMMddhhmmssfff");
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // The PNG format is passed here explicitly, which matches the dialog's only
                    // filter.
                    printBmp.Save(saveDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);

                }

            }
        }
        /// <summary>
        /// Adds the caption as a title item first and then the content as a plain item, so the
        /// title shows above the body.
        /// </summary>
        public static SuperToolTip GetSuperTip(string _Caption, string _Content)
        {
            SuperToolTip _supertool = new SuperToolTip();

            ToolTipTitleItem _titleitem = new ToolTipTitleItem();
            _titleitem.Text = _Caption;

            _supertool.Items.Add(_titleitem);
            ToolTipItem _item = new ToolTipItem();
            _item.Text = _Content;
            _supertool.Items.Add(_item);

            return _supertool;
        }

        /// <summary>
        /// 根据关键字取内容 (弹出窗体为此方式)
        /// </summary>
        /// <param name="p_getKey"> 键值</param>
        /// <returns></returns>
        public static string GetResource(string p_getKey)
        {
            // A new manager is built on each call, which looks up the WelraNor.Rs_ContentInfo
            // resources in this assembly; GetString returns null when the key is absent.
            ResourceManager rm = new ResourceManager("WelraNor.Rs_ContentInfo", typeof(PubCls).Assembly);
            return rm.GetString(p_getKey);
        }

        /// <summary>
        /// 根据语言类型有关键字取内容
        /// </summary>
        /// <param name="p_getkey"></param>
        /// <returns></returns>
        public static string GetLanguageResource(string p_getkey)
        {
            string _Info = "";
            // For example, the key "DataObjType_Raw" becomes "DataObjType_Raw_en" when SysLanguage
            // is en, and "DataObjType_Raw_zh" for zh or any other value.
            switch (SysLanguage)
            {
                case LanguageType.en:
                    _Info = GetResource(p_getkey + "_en");
                    break;
                case LanguageType.zh:
                    _Info = GetResource(p_getkey + "_zh");
                    break;
                default:
                    _Info = GetResource(p_getkey + "_zh");
                    break;
            }
            return _Info;
        }

        /// <summary>
        /// 获取中文语言，给曲线名称用
        /// </summary>
        /// <param name="p_getkey"></param>
        /// <returns></returns>
        public static string GetLanguageResource_zh(string p_getkey)
        {
            // Ignores SysLanguage and always looks up the "_zh" entry.
            return GetResource(p_getkey + "_zh");
        }

        /// <summary>
        /// 取英文语言，给日志用
        /// </summary>
        /// <param name="p_getkey"></param>
        /// <returns></returns>
        public static string GetLanguageResource_en(string p_getkey)
        {
            // Ignores SysLanguage and always looks up the "_en" entry.
            return GetResource(p_getkey + "_en");
        }

        /// <summary>
        /// 根据枚举得出文本
        /// </summary>
        /// <param name="_mode"></param>
        /// <returns></returns>
        public static string GetAcquisitionModeString(Domain.Model.ProbeMode _mode)
        {
            string _mystr = "";
            // A mode not listed below falls through and returns an empty string.
            switch (_mode)
            {
                case ProbeMode.Quick:
                    _mystr = PubCls.GetLanguageResource("AcquisitionMode_Quick");
                    break;
                case ProbeMode.Precision:
                    _mystr = PubCls.GetLanguageResource("AcquisitionMode_Precise");
                    break;
                case ProbeMode.HighPrecision:
                    _mystr = PubCls.GetLanguageResource("AcquisitionMode_HightPrecise");
                    break;
                case ProbeMode.Unknown:
                    _mystr = PubCls.GetLanguageResource("AcquisitionMode_Unknown");
                    break;
            }
            return _mystr;
        }

        /// <summary>
        /// 返回图谱数据曲线类型
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public EnumDataObjTy GetDataObjTyEnumByNum(int i)
        {
            // The plain cast does no range check, so a number with no named member comes back as
            // an unnamed enum value.
            return (EnumDataObjTy)(i);
        }

        /// <summary>
        /// 返回图谱数据类型值
        /// </summary>
        /// <param name="p_enumdataobjty"></param>
        /// <returns></returns>
        public int GetDataObjTyIntByEnum(EnumDataObjTy p_enumdataobjty)
        {
            return (int)p_enumdataobjty;
        }

        /// <summary>
        /// 返回图谱数据类型名称
        /// </summary>
        /// <param name="p_enumdataobjty"></param>
        /// <returns></returns>
        public string GetDataObjTypeTitleByEnum(EnumDataObjTy p_enumdataobjty)
        {
            string _datatype = "";
            // Values other than the three listed below return an empty string.
            switch (p_enumdataobjty)
            {
                case EnumDataObjTy.Raw:
                    _datatype = PubCls.GetLanguageResource("DataObjType_Raw");
                    break;
                case EnumDataObjTy.Dark:
                    _datatype = PubCls.GetLanguageResource("DataObjType_Dark");
                    break;
                case EnumDataObjTy.DarkSubtracted:
                    _datatype = PubCls.GetLanguageResource("DataObjType_DarkSubtracted");
                    break;
            }
            return _datatype;
        }

        /// <summary>
        /// 返回图谱曲线显示类型
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public static EnumSpectrumCurveShowTy GetSpectrumCurveShowTyEnumByNum(int i)
        {
            // Like the other number-to-enum helpers, this is an unchecked cast.
            return (EnumSpectrumCurveShowTy)(i);
        }

        /// <summary>
        /// 返回图谱数据类型值
        /// </summary>
        /// <param name="p_enumSpectrumCurveShowTy"></param>
        /// <returns></returns>
        public static int GetSpectrumCurveShowTyIntByEnum(EnumSpectrumCurveShowTy p_enumSpectrumCurveShowTy)
        {
            return (int)p_enumSpectrumCurveShowTy;
        }

        /// <summary>
        /// 返回曲线显示类型名称
        /// </summary>
        /// <param name="p_enumSpectrumCurveShowTy"></param>
        /// <returns></returns>
        public static string GetSpectrumCurveShowTyTitleByEnum(EnumSpectrumCurveShowTy p_enumSpectrumCurveShowTy)
        {
            string _datatype = "";
            // Any show type not listed below returns an empty string.
            switch (p_enumSpectrumCurveShowTy)
            {
                case EnumSpectrumCurveShowTy.RawShow:
                    _datatype = PubCls.GetLanguageResource("SpectrumCurveShowTy_Raw");
                    break;
                case EnumSpectrumCurveShowTy.YAxis_OffsetShow:
                    _datatype = PubCls.GetLanguageResource("SpectrumCurveShowTy_Y_Offset");
                    break;
                case EnumSpectrumCurveShowTy.YAxis_WaveCrestMaxOffSetShow:
                    _datatype = PubCls.GetLanguageResource("SpectrumCurveShowTy_YMax_Offset");
                    break;
                case EnumSpectrumCurveShowTy.X_Y_Axis_OffsetShow:
                    _datatype = PubCls.GetLanguageResource("SpectrumCurveShowTy_X_Y_Offset");
                    break;
            }
            return _datatype;
        }

        /// <summary>
        /// 返回图谱数据曲线类型
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public EnumXAxisObjTy GetXAxisTyEnumByNum(int i)
        {
            return (EnumXAxisObjTy)(i);
        }

        /// <summary>
        /// 返回图谱数据类型值
        /// </summary>
        /// <param name="p_enumdataobjty"></param>
        /// <returns></returns>
        public int GetXAxisTyIntByEnum(EnumXAxisObjTy p_enumdataobjty)
        {
            return (int)p_enumdataobjty;
        }

        /// <summary>
        /// 返回图谱数据类型名称
        /// </summary>
        /// <param name="p_enumdataobjty"></param>
        /// <returns></returns>
        public string GetXAxisTypeTitleByEnum(EnumXAxisObjTy p_enumdataobjty)
        {
            string _datatype = "";
            // Only WaveNumber and PixelNumber get a caption; any other value returns an empty
            // string.
            switch (p_enumdataobjty)
            {
                case EnumXAxisObjTy.WaveNumber:
                    _datatype = PubCls.GetLanguageResource("XAxisObjType_WaveNum");
                    break;
                case EnumXAxisObjTy.PixelNumber:
                    _datatype = PubCls.GetLanguageResource("XAxisObjType_Pixel");
                    break;
            }
            return _datatype;
        }

        /// <summary>
        /// 给参数列表用
        /// </summary>
        /// <returns></returns>
        public static List<EditItem> GetProbeModeEnumObjList()
        {
            // The list holds Quick, Precision and HighPrecision in that order; Unknown is left out,
            // so it cannot be chosen. Each Value is the enum's integer written as a string.
            List<EditItem> _editItemlist = new List<EditItem>();

            EditItem editItem_Rapid = new EditItem();
            editItem_Rapid.Value = ((int)ProbeMode.Quick).ToString();
            // The caption is fetched at the moment the list is built, so a list made before a
            // language change keeps the text of the old language.
            editItem_Rapid.Text = GetAcquisitionModeString(ProbeMode.Quick);

            EditItem editItem_Medium = new EditItem();
            editItem_Medium.Value = ((int)ProbeMode.Precision).ToString();
            editItem_Medium.Text = GetAcquisitionModeString(ProbeMode.Precision);

            EditItem editItem_Careful = new EditItem();
            editItem_Careful.Value = ((int)ProbeMode.HighPrecision).ToString();
            editItem_Careful.Text = GetAcquisitionModeString(ProbeMode.HighPrecision);

            _editItemlist.Add(editItem_Rapid);
            _editItemlist.Add(editItem_Medium);
            _editItemlist.Add(editItem_Careful);

            return _editItemlist;
        }


        public static void WriteLog(string p_msg)
        {
            // The Logs folder sits under the application base directory and is created the first
            // time anything is logged.
            string _FilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Logs";
            if (!Directory.Exists(_FilePath))
            {
                Directory.CreateDirectory(_FilePath);
            }
            // Each calendar day gets its own file, named with the year, month and day joined by
            // underscores.
            string fileName = _FilePath + "\\" + DateTime.Now.ToString("yyyy_MM_dd") + ".txt"; //文件的绝对路径
            if (!File.Exists(fileName))
            {
                FileStream fs1 = new FileStream(fileName, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs1);
                // Each entry uses a 24-hour "yyyy-MM-dd HH:mm:ss" timestamp, a colon, the message
                // and then a blank line.
                sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + p_msg);
                sw.WriteLine("");
                sw.Close();
                fs1.Close();
            }
            else
            {
                // FileMode.Open puts the stream at the start of the existing file.
                FileStream fs1 = new FileStream(fileName, FileMode.Open);
                StreamReader sr = new StreamReader(fs1);
                // Reading to the end moves the shared stream to the end of the file, so the writer
                // below adds after the old text; without this read it would overwrite from the
                // beginning.
                String rs = sr.ReadToEnd();
                StreamWriter sw = new StreamWriter(fs1);
                sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + p_msg);
                sw.WriteLine("");
                sw.Close();
                sr.Close();
                fs1.Close();

            }
        }

    }
}
