/*
 * Starts the desktop program. It applies the stored language, shows a topmost loading dialog,
 * registers skins, and builds the dependency container and its DevExpress localizer. It then
 * refuses to run if another copy holds the named mutex or the byte lock on WelraNor.lock;
 * otherwise it runs FrmMainATR from the container until that form closes. Static field
 * initializers create the mutex and open the lock file before Main runs, but the byte lock is
 * taken only in LockInstance. Any startup exception is shown in a message box and logged, and Main
 * then returns.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NLog;
using NLog.Config;
using WelraNor;
using WelraNor.Common.Bootstrap;
using WelraNor.Service.Dev;
using Domain.Setting;

namespace WelraNor
{
    internal static class Program
    {

        // 参照Log
        private static Logger logger = LogManager.GetCurrentClassLogger();
        // 同步Mutex
        private static Mutex mutex =
            new Mutex(true, "{8F6F0AC4-B9A1-45fd-A8CF-72F04E6BDE8F}");
        // Mono keeps a named mutex inside its process, so a lock on a file beside the program
        // refuses a second copy there as well.
        private static FileStream instanceLock =
            new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelraNor.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);


        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SettingService settingService = new SettingService(null, null);
            // Only values 0 and 1 are cast to LanguageType; any other stored value leaves PubCls
            // at its current language. The setting is fetched again for each comparison and for
            // the cast.
            if (settingService.GetSettingValue().SysLanguage == 0 || settingService.GetSettingValue().SysLanguage == 1)
            {
                PubCls.SetLanguage((WelraNor.LanguageType)settingService.GetSettingValue().SysLanguage);
            }
            WaitDialogForm wdfLoad = new WaitDialogForm("", PubCls.GetLanguageResource("MsgProgramLoadingWaitContent"));
            wdfLoad.Size = new System.Drawing.Size(400, 60);
            // Stored in PubCls.ProgramLoadWait so code outside Main can reach the same dialog.
            PubCls.ProgramLoadWait = wdfLoad;
            // 设置总在最前
            wdfLoad.TopMost = true;
            Console.WriteLine("Step 2:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

            try
            {
                wdfLoad.SetCaption(PubCls.GetLanguageResource("Msg_LoadStyle"));
                wdfLoad.Refresh();
                // 设置换肤功能
                BonusSkins.Register();
                // 设置表单换肤
                SkinManager.EnableFormSkins();
                UserLookAndFeel.Default.SetSkinStyle("Blue");

                wdfLoad.SetCaption(PubCls.GetLanguageResource("Msg_InjectConfig"));
                wdfLoad.Refresh();
                // Must run before Localizer.Active is set, because DevexpressLocalize is resolved
                // from Injector.Container.
                Injector.Bootstrap();
                // 设置Devexpress语言环境
                Localizer.Active = Injector.Container.GetInstance<DevexpressLocalize>();

                // 防止重复启动
                if (!mutex.WaitOne(TimeSpan.Zero, true) || !LockInstance())
                {
                    // Shown when WaitOne with a zero timeout fails because another process owns
                    // the mutex, or when LockInstance finds the byte already locked. The || skips
                    // LockInstance once the mutex check has failed. A refused copy has already
                    // loaded skins and the container by this point.
                    XtraMessageBox.Show(PubCls.GetLanguageResource("Message_Program_Run"), PubCls.GetLanguageResource("SysMsg"));
                    return;
                }

                Application.Run(Injector.Container.GetInstance<FrmMainATR>());
                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                logger.Error(e, "启动错误");
            }
        }

        private static bool LockInstance()
        {
            try
            {
                // FileShare.ReadWrite lets a second process open the file, so this one-byte range
                // lock is what excludes it. Lock throws IOException when another process holds
                // that byte, and the lock lasts until instanceLock is closed or the process ends.
                instanceLock.Lock(0, 1);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Lets go of the file lock, so the copy a language switch starts is not refused.
        /// </summary>
        internal static void ReleaseInstance()
        {
            instanceLock.Close();
        }
    }
}
