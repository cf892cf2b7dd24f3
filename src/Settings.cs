using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System.Collections.Generic;

namespace IxteVan
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        private const string SettingsKey = "settings_key";
        private static readonly string SettingsDefault = string.Empty;

        private static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }

        /// <summary>
        /// The one persisted general setting, kept on the device through Plugin.Settings.
        /// </summary>
        public static string GeneralSettings
        {
            get
            {
                // Returns an empty string when the key has never been written.
                return AppSettings.GetValueOrDefault(SettingsKey, SettingsDefault);
            }
            set
            {
                // Stored under the same single key; any string, including empty, replaces the
                // previous value.
                AppSettings.AddOrUpdateValue(SettingsKey, value);
            }
        }
    }
}
