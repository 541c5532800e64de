/*
 * Saves a device's settings before a temporary change and writes them back afterwards. Save
 * optionally sets HoldState to 1 and waits for standby, then caches the settings in a static
 * field. Restore writes either the settings passed to it or that cached copy, applies HoldState 1
 * again if asked, and waits for standby.
 */
using ZendaLio;

namespace LorbeVan.Core.Utils
{
    /// <summary>
    /// 设置上下文切换辅助类，使用 Save/Restore 配对确保 holdState 正确恢复
    /// </summary>
    public static class SettingContextSwitchUtils
    {
        /// <summary>
        /// One slot shared by all devices and callers: each Save overwrites the previous copy.
        /// </summary>
        private static SettingsStructType _settings;

        public static SettingsStructType Save(BraveRio Device, bool reopenHoldon)
        {
            DeviceUtils.CheckState(Device);
            if (reopenHoldon)
            {
                Device.HoldState = 1;
                ZendaLio.Utils.WaitUntilStandBy(Device, 50);
            }
            _settings = Device.Settings;
            return _settings;
        }

        public static void Restore(BraveRio Device, bool reopenHoldon, SettingsStructType? settings)
        {
            DeviceUtils.CheckState(Device);
            if (settings.HasValue)
            {
                SettingsStructType saveSettings = (SettingsStructType)settings;
                if (reopenHoldon)
                {
                    saveSettings.BasicSettings.HoldState = 1;
                }
                Device.Settings = saveSettings;
            }
            else
            {
                if (reopenHoldon)
                {
                    _settings.BasicSettings.HoldState = 1;
                }
                Device.Settings = _settings;
            }
            ZendaLio.Utils.WaitUntilStandBy(Device, 50);
        }
    }
}
