// Stand-in for Xam.Plugins.Settings: the app's key/value settings, kept in a JSON file so that a restart keeps them.
// The file is IXTEVAN_SETTINGS where that environment variable is set, else ixtevan-settings.json in the user's data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    /// <summary>
    /// The library's ISettings also has overloads for other value types, an optional file name on
    /// each call, and Clear and Contains. This stub has only string, bool and int values and
    /// Remove.
    /// </summary>
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);
        bool GetValueOrDefault(string key, bool defaultValue);
        int GetValueOrDefault(string key, int defaultValue);
        bool AddOrUpdateValue(string key, string value);
        bool AddOrUpdateValue(string key, bool value);
        bool AddOrUpdateValue(string key, int value);
        void Remove(string key);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        static readonly Lazy<ISettings> settings = new Lazy<ISettings>(() => new FileSettings(
            Environment.GetEnvironmentVariable("IXTEVAN_SETTINGS") ??
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ixtevan-settings.json")));

        public static ISettings Current => settings.Value;
    }

    class FileSettings : ISettings
    {
        readonly string path;
        readonly Dictionary<string, string> values;

        public FileSettings(string path)
        {
            this.path = path;
            values = File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        string Get(string key)
        {
            lock (values)
                return values.TryGetValue(key, out var value) ? value : null;
        }

        bool Set(string key, string value)
        {
            lock (values)
            {
                values[key] = value;
                Save();
            }
            return true;
        }

        void Save()
        {
            var folder = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(folder);
            File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
        }

        public string GetValueOrDefault(string key, string defaultValue) => Get(key) ?? defaultValue;

        public bool GetValueOrDefault(string key, bool defaultValue) => Get(key) is string value ? bool.Parse(value) : defaultValue;

        public int GetValueOrDefault(string key, int defaultValue) =>
            Get(key) is string value ? int.Parse(value, CultureInfo.InvariantCulture) : defaultValue;

        public bool AddOrUpdateValue(string key, string value) => Set(key, value);

        public bool AddOrUpdateValue(string key, bool value) => Set(key, value.ToString());

        public bool AddOrUpdateValue(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));

        public void Remove(string key)
        {
            lock (values)
            {
                if (values.Remove(key))
                    Save();
            }
        }
    }
}
