// Stand-in for Xam.Plugins.Settings (not served by the registry): a key/value store kept in a
// plain text file that lasts between starts, one "key=value" line each. The file is named by the
// environment variable VALIDATOR_SETTINGS, else it is settings.txt beside the program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        bool GetValueOrDefault(string key, bool defaultValue);
        int GetValueOrDefault(string key, int defaultValue);
        string GetValueOrDefault(string key, string defaultValue);
        bool AddOrUpdateValue(string key, bool value);
        bool AddOrUpdateValue(string key, int value);
        bool AddOrUpdateValue(string key, string value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        static readonly Lazy<ISettings> current = new Lazy<ISettings>(() => new FileSettings(
            Environment.GetEnvironmentVariable("VALIDATOR_SETTINGS") ?? Path.Combine(AppContext.BaseDirectory, "settings.txt")));

        public static ISettings Current => current.Value;
    }

    public class FileSettings : ISettings
    {
        public string Path { get; }

        public FileSettings(string path)
        {
            Path = path;
        }

        Dictionary<string, string> Read()
        {
            if (!File.Exists(Path))
                return new Dictionary<string, string>();
            return File.ReadAllLines(Path).Where(l => l.Contains("="))
                .ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => Unescape(l.Substring(l.IndexOf('=') + 1)));
        }

        string Get(string key)
        {
            lock (this)
                return Read().TryGetValue(key, out var value) ? value : null;
        }

        bool Set(string key, string value)
        {
            lock (this)
            {
                var values = Read();
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = value;
                File.WriteAllLines(Path, values.Select(v => v.Key + "=" + Escape(v.Value)));
                return true;
            }
        }

        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r");

        static string Unescape(string s) => s.Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\\\", "\\");

        public bool GetValueOrDefault(string key, bool defaultValue) => Get(key) is string v ? bool.Parse(v) : defaultValue;

        public int GetValueOrDefault(string key, int defaultValue) => Get(key) is string v ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;

        public string GetValueOrDefault(string key, string defaultValue) => Get(key) ?? defaultValue;

        public bool AddOrUpdateValue(string key, bool value) => Set(key, value.ToString());

        public bool AddOrUpdateValue(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));

        public bool AddOrUpdateValue(string key, string value) => Set(key, value);
    }
}
