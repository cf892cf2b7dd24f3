// Stand-in for Xamarin.Essentials' SecureStorage: the phone's key store, which keeps the app's secrets apart from its
// settings. The stand-in phone keeps them in the file IXTEVAN_SECURE_STORAGE names, else in
// ixtevan-secure-storage.json in the user's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static readonly string path = Environment.GetEnvironmentVariable("IXTEVAN_SECURE_STORAGE") ??
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ixtevan-secure-storage.json");

        static Dictionary<string, string> Read() => File.Exists(path)
            ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
            : new Dictionary<string, string>();

        static void Write(Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            // Values are written here as plain JSON text. The library encrypts them with the
            // platform's key store.
            File.WriteAllText(path, JsonConvert.SerializeObject(values));
        }

        public static Task<string> GetAsync(string key)
        {
            lock (path)
                return Task.FromResult(Read().TryGetValue(key, out var value) ? value : null);
        }

        /// <summary>
        /// A null value is stored here. The library's SetAsync throws ArgumentNullException for it.
        /// </summary>
        public static Task SetAsync(string key, string value)
        {
            lock (path)
            {
                var values = Read();
                values[key] = value;
                Write(values);
            }
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            lock (path)
            {
                var values = Read();
                if (!values.Remove(key))
                    return false;
                Write(values);
                return true;
            }
        }
    }
}
