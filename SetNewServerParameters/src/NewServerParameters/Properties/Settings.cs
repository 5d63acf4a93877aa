/*
 * Read-only application settings with their defaults: days of logs kept, thread count and serial
 * delay.
 */
using System.Configuration;

namespace NewServerParameters.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that it can be used from several threads.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("30")]
        public int DaysToKeepLogs
        {
            // The setting is application-scoped, so it has no setter; a different value can only
            // come from the config file.
            get { return (int)this["DaysToKeepLogs"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("16")]
        public int MaxNoOfThreads
        {
            get { return (int)this["MaxNoOfThreads"]; }
        }

        /// <summary>Milliseconds between a reply and the next request on a serial line; 0 keeps the line's own.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        public int CommunicationDelay
        {
            get { return (int)this["CommunicationDelay"]; }
        }
    }
}
