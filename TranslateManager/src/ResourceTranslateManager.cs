using System;
using System.Globalization;
using System.Resources;
using SettingsLib;

namespace TranslateManager
{
    public sealed class ResourceTranslateManager
    {
        private static ResourceTranslateManager instance = null;
        private static object syncRoot = new Object();
        private ResourceManager resourceManager;

        /// <summary>
        /// Created on first access under a lock, so concurrent callers always share one instance
        /// and one ResourceManager.
        /// </summary>
        public static ResourceTranslateManager Instance
        {
            get
            {
                lock (syncRoot)
                {
                    if (instance == null)
                    {
                        instance = new ResourceTranslateManager();
                    }
                }
                return instance;
            }
        }

        private ResourceTranslateManager()
        {
            // Instantiate the ResourceManager object.
            resourceManager = new ResourceManager(this.GetType());
        }

        /// <summary>
        /// Gets the string from resource file referenced by name.  Uses #NL and #TAB to add new lines and tabs in the string table file.
        /// </summary>
        public string GetString(string name)
        {
            // Uses the culture from the settings on each call, so a change there takes effect for
            // later lookups.
            string result = resourceManager.GetString(name, ConfigurationSettings.CurrentCulture);
            if (StringHelper.HasValue(result))
            {
                // "#NL" is replaced before "#TAB"; the markers do not overlap, so the order does
                // not change the result.
                return result.Replace("#NL", "\n").Replace("#TAB", "\t");
            }
            else
            {
                // A missing name yields an empty string rather than null, so callers need no null
                // check.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the string from resource file referenced by name.  Uses #NL and #TAB to add new lines and tabs in the string table file.
        /// </summary>
        public string GetString(string name, CultureInfo culture)
        {
            string result = resourceManager.GetString(name, culture);
            if (StringHelper.HasValue(result))
            {
                return result.Replace("#NL", "\n").Replace("#TAB", "\t");
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
