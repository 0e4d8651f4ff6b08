/*
 * Keeps process-wide application settings in static fields: file paths under the common
 * application data folder, app name and key, culture, demo flag, company and the shared chart
 * settings. Every member is static, so all readers and writers share one state for the whole
 * process. AppName depends on the Company setter, so read it only after Company is assigned.
 */
using System;
using SettingsLib.Enum;
using System.Reflection;
using System.Globalization;

namespace SettingsLib
{
    public static class ConfigurationSettings
    {
        /// <summary>
        /// Both paths are built once at type initialization by concatenating with a backslash,
        /// giving Windows-style paths; the setters replace them whole.
        /// </summary>
        private static string hostsDocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\EasyLab Professional\\Hosts.xml";
        private static string configPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\EasyLab Professional\\AppConfiguration.xml";
        private static string appKey = "YOUR_APP_KEY";
        private static string appName = "TOP+ Control";
        /// <summary>
        /// Null until assigned; nothing here falls back to the thread culture.
        /// </summary>
        private static CultureInfo currentCulture;
        /// <summary>
        /// Starts as CALVIRO, the enum's zero value, until the setter runs.
        /// </summary>
        private static Company company;

        public static string AppName
        {
            get { return appName; }
        }

        public static string AppKey
        {
            get { return appKey; }
        }

        public static CultureInfo CurrentCulture
        {
            get { return currentCulture; }
            set { currentCulture = value; }
        }

        public static string HostsDocumentPath
        {
            get { return hostsDocumentPath; }
            set { hostsDocumentPath = value; }
        }

        public static string ConfigPath
        {
            get { return configPath; }
            set { configPath = value; }
        }

        public static string AppVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
            }
        }
        public static bool IsDemoVersion { get; set; }

        public static Company Company
        {
            get { return company; }
            set
            {
                company = value;
                // Only BELLELIN renames the app, and assigning another company afterwards never
                // restores "TOP+ Control".
                if (value == Company.BELLELIN)
                    appName = "Premium Control";

            }
        }
        /// <summary>
        /// Created eagerly so the getter returns an instance unless null is assigned.
        /// </summary>
        private static ChartSettings chartSettings = new ChartSettings();
        public static ChartSettings ChartSettings
        {
            get { return chartSettings; }
            set { chartSettings = value; }
        }
    }

}
