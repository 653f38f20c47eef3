/*
 * Holds the application-scoped SMS web service address, read from configuration and falling back
 * to the built-in default.
 */
using System.Configuration;

namespace ETConsole.Properties
{
    class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = new Settings();

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://203.0.113.10/cgi-bin/ws/smswebservice0101")]
        public string ETConsole_SMS_SMSWS
        {
            get { return (string)this["ETConsole_SMS_SMSWS"]; }
        }
    }
}
