/*
 * Translates message keys into user-facing text for the current UI culture. A static constructor
 * fills one shared dictionary with an _en and a _zh entry per message. GetMessage adds the suffix
 * that MessageKey picks from the thread's CurrentUICulture, looks up the result, and returns the
 * caller's text unchanged when there is no entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Common.Global
{
    public class MessageManager
    {
        /// <summary>
        /// Keyed by base key plus language suffix; InitMessage is the only code that writes to it,
        /// during type initialization.
        /// </summary>
        private static IDictionary<string, string> _sMessage;

        /// <summary>
        /// Example: under zh-CN, "device_opened" becomes "device_opened_zh" and yields "设备已打开".
        /// Under the neutral "en" culture it yields "Device Have Opened". An unknown key such as
        /// "foo" comes back as "foo" itself.
        /// </summary>
        public static String GetMessage(String msg)
        {
            string key = MessageKey(msg);
            if (_sMessage.ContainsKey(key))
            {
                return _sMessage[key];
            }
            // Falling back to the input lets callers pass literal text or unregistered keys and
            // still get something to display. A null msg builds the key "_zh", which is absent, so
            // null is returned.
            return msg;
        }

        private static string MessageKey(string key)
        {
            // Default suffix: any culture other than the two tested below gets the Chinese text.
            // This includes specific English cultures such as en-US, since they are not the
            // neutral "en" culture.
            string postKey = key + "_zh";

            if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("zh-CN"))
            {
                postKey = key + "_zh";
            }
            else if (Thread.CurrentThread.CurrentUICulture == CultureInfo.GetCultureInfo("en"))
            {
                postKey = key + "_en";
            }
            return postKey;
        }


        /// <summary>
        /// Runs once before the type is first used, so GetMessage always sees a filled table.
        /// Dictionary.Add throws on a repeated key, so a duplicate entry in InitMessage would fail
        /// type initialization, and every later call would throw TypeInitializationException.
        /// </summary>
        static MessageManager()
        {
            _sMessage = new Dictionary<string, string>();
            InitMessage();
        }

        /// <summary>
        /// Each message needs both an _en and a _zh entry; if one is missing, a lookup in that
        /// culture returns the bare key instead of text.
        /// </summary>
        private static void InitMessage()
        {
            //基础错误
            _sMessage.Add("device_opened_en", "Device Have Opened");
            _sMessage.Add("device_opened_zh", "设备已打开");

            _sMessage.Add("device_con_fail_en", "Device connection failed！");
            _sMessage.Add("device_con_fail_zh", "设备连接失败！");

            _sMessage.Add("device_com_fail_en", "Failed to communicate with the device. Please check the connection！");
            _sMessage.Add("device_com_fail_zh", "连接设备失败，请检查连接！");

            _sMessage.Add("exception_zh", "系统异常！");
            _sMessage.Add("exception_en", "System exception!");

            _sMessage.Add("device_unopened_en", "Device is not open,please open device frist!");
            _sMessage.Add("device_unopened_zh", "设备未打开，请先打开设备！");

            _sMessage.Add("acquire_dark_fail_zh", "采集暗背景失败！");
            _sMessage.Add("acquire_dark_fail_en", "Acquire dark fail!");

            //拉曼
            _sMessage.Add("probe_param_null_en", "Probe parameter is empty!");
            _sMessage.Add("probe_param_null_zh", "采集参数为空！");

            _sMessage.Add("rapid_no_dark_en", "Rapidly scan, please save the dark bottom spectrum first！");
            _sMessage.Add("rapid_no_dark_zh", "快速采集，请先采集暗背景！");

            _sMessage.Add("set_exposed_time_en", "Set Exposed time Error!");
            _sMessage.Add("set_exposed_time_zh", "设置积分时间失败！");

            _sMessage.Add("exposed_time_invalid_en", "Exposure Time Format Invalid!");
            _sMessage.Add("exposed_time_invalid_zh", "积分时间不正确！");

            _sMessage.Add("ld_power_invalid_en", "LD Power Format Invalid!");
            _sMessage.Add("ld_power_invalid_zh", "激光功率格式不正确!");

            _sMessage.Add("set_ld_power_error_en", "Set LD Power Error!");
            _sMessage.Add("set_ld_power_error_zh", "设置激光功率失败!");

            _sMessage.Add("set_tec_temp_error_en", "Set TEC Temperature Error!");
            _sMessage.Add("set_tec_temp_error_zh", "设置TEC温度失败！");

            _sMessage.Add("read_tec_temp_error_en", "Read TEC Temperature Error!");
            _sMessage.Add("read_tec_temp_error_zh", "读取TEC温度失败！");

            _sMessage.Add("success_en", "Successfully!");
            _sMessage.Add("success_zh", "成功！");

            // 系统设置
            _sMessage.Add("scan_time_invalid_en", "scan time value {0} invalid!");
            // Entries containing {0} are composite-format templates: GetMessage returns them
            // unformatted, so the caller must fill the placeholder, for example with
            // string.Format.
            _sMessage.Add("scan_time_invalid_zh", "平均次数值 {0} 不正确！");


            _sMessage.Add("box_width_invalid_en", "Box width value {0} invalid!");
            _sMessage.Add("box_width_invalid_zh", "平滑宽度值 {0} 不正确！");

            //文件   
            _sMessage.Add("unsupport_file_ext_en", "Not support file extend {0}");
            _sMessage.Add("unsupport_file_ext_zh", "不支持的文件格式{0}！");

            _sMessage.Add("file_save_fail_zh", "文件 {0} 保存失败！");
            _sMessage.Add("file_save_fail_en", "File {0} save fail！");

            _sMessage.Add("file_open_fail_zh", "文件 {0} 打开失败！");
            _sMessage.Add("file_open_fail_en", "File {0} open fail！");

            _sMessage.Add("directory_null_zh", "文件夹为空！");
            _sMessage.Add("directory_null_en", "Directory is null！");

            _sMessage.Add("file_ext_null_zh", "文件扩展名为空！");
            _sMessage.Add("file_ext_null_en", "File extend is null！");

            _sMessage.Add("file_name_invalid_zh", "文件名不合法！");
            _sMessage.Add("file_name_invalid_en", "FileName is invalid！");

            _sMessage.Add("unsupport_file_type_zh", "不支持的文件类型 {0}！");
            _sMessage.Add("unsupport_file_type_en", "Not support file type {0}！");



            _sMessage.Add("spectrum_contain_0_zh", "右边的谱图包含 0！");
            _sMessage.Add("spectrum_contain_0_en", "Right spectrum contain 0!");

            // The trailing space is part of the stored value and carries into any text built from
            // it.
            _sMessage.Add("spectrum_background_zh", "背景 ");
            _sMessage.Add("spectrum_background_en", "Background ");

            _sMessage.Add("probe_function_parameter_zh", "值不合法！");
            _sMessage.Add("probe_function_parameter_en", "value is invalid!");

            _sMessage.Add("probe_stop_zh", "停止采集完成！");
            _sMessage.Add("probe_stop_en", "Stop scan complete!");

            _sMessage.Add("probe_record_exist_zh", "记录已存在！");
            _sMessage.Add("probe_record_exist_en", "Record already exist!");

            _sMessage.Add("probe_function_keep_laser_on_zh", "激光常亮请选择快速采集模式！");
            _sMessage.Add("probe_function_keep_laser_on_en", "Keep laser on you should chose quick acquisition mode!");

            _sMessage.Add("fluorescence_quenching_zh", "荧光漂白采集方法-系统默认！");
            _sMessage.Add("fluorescence_quenching_en", "System default quenching method!");

        }
    }
}
