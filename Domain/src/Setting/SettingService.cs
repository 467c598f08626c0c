/*
 * Loads the single Setting record from a LiteDB collection named "Setting", caches it in a static
 * field shared by every instance, and writes changes back. Reads return the cache when it is
 * filled, otherwise check again under a static lock so only one thread loads or seeds the record.
 * Assigning Value upserts the object and clears the cache, so the next read reloads it from the
 * database.
 */
using Domain.DataAccess;
using WelraNor.Common.Logger;
using System;
using System.Linq;
using LiteDB;

namespace Domain.Setting
{
    public class SettingService
    {
        private static readonly object  S_LOCKPAD=new object();
        private static Setting _setting;
        private LiteDatabase _dbcontext;
        private ILogger _logger;
        public SettingService(ILogger logger, LiteDatabase dbcontext)
        {
            _logger = logger;
            _dbcontext = dbcontext;
        }
        public Setting Value
        {
            get
            {
                return GetSetting();
            }
            set
            {
                if (value == null) throw new ArgumentNullException();
                _dbcontext.GetCollection<Setting>("Setting").Upsert(value);
                _setting = null;
            }
        }

        public Setting GetSettingValue()
        {
            // Swaps in the helper's database before reading; if the static cache is already
            // filled, the cached object is returned and this database is not queried.
            _dbcontext = LiteDatabaseHelper.GetLiteDatabase();
            return GetSetting();
        }

        private Domain.Setting.Setting GetSetting()
        {
            if (_setting != null) return _setting;

            try
            {
                lock (S_LOCKPAD)
                {
                    // Checked again because another thread may have filled the cache while this
                    // one waited for the lock.
                    if (_setting != null) return _setting;

                    var settingCollection = _dbcontext.GetCollection<Setting>("Setting");

                    var s = settingCollection.FindAll()?.FirstOrDefault();

                    if (s == null)
                    {
                        // 初始化默认值
                        settingCollection.Insert(DefaultSetting());
                        // Reads the record back from the collection so the cached object is the
                        // stored one rather than the inserted default.
                        s = settingCollection.FindAll().First();
                    }

                    _setting = s;

                    return _setting;
                }
            }
            catch (Exception ex)
            {
                _logger?.Error(ex, "获取系统设置异常！");
            }

            // Reached only after an exception; this default is neither stored nor cached, so the
            // next call tries the database again.
            return DefaultSetting();
        }

        private Domain.Setting.Setting DefaultSetting()
        {
            Setting setting = new Setting();
            setting.CalibrationData = CalibrationData.Default;
            var ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            // A Chinese culture is detected by its name or display name and selects language 1;
            // any other culture selects 0.
            if (ci.Name.Contains("zh-") || ci.DisplayName.Contains("中文")) { setting.SysLanguage = 1; }
            else { setting.SysLanguage = 0; }

            return setting;
        }
    }
}
