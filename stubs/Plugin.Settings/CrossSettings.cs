// Stands in for Xam.Plugins.Settings' CrossSettings and its platform store (package
// Xam.Plugins.Settings, not served here). Own code: the values are kept in a JSON file between
// runs. The file is $MOMAPP_SETTINGS_FILE, or <local app data>/MomApp/settings.json when that is
// unset; CrossSettings.Current follows the variable when it changes (tests point it at a temp file).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings
{
    /// <summary>
    /// Current caches one FileSettings and builds a new one, reading the file again, only when the
    /// path changes; values are kept as invariant-culture text, parsed on each get and written out
    /// on each changing set.
    /// </summary>
    public static class CrossSettings
    {
        public const string FileVariable = "MOMAPP_SETTINGS_FILE";

        private static FileSettings _current;

        public static ISettings Current
        {
            get
            {
                var path = Environment.GetEnvironmentVariable(FileVariable);
                if (string.IsNullOrEmpty(path))
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MomApp", "settings.json");
                }

                var current = _current;
                if (current == null || current.FilePath != path)
                {
                    _current = current = new FileSettings(path);
                }

                return current;
            }
        }
    }

    public class FileSettings : ISettings
    {
        private readonly Dictionary<string, string> _values;

        public FileSettings(string filePath)
        {
            FilePath = filePath;
            _values = File.Exists(filePath)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(filePath)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        public string FilePath { get; }

        public string GetValueOrDefault(string key, string defaultValue) => Get(key, out var text) ? text : defaultValue;

        public bool GetValueOrDefault(string key, bool defaultValue) => Get(key, out var text) ? bool.Parse(text) : defaultValue;

        public int GetValueOrDefault(string key, int defaultValue) => Get(key, out var text) ? int.Parse(text, CultureInfo.InvariantCulture) : defaultValue;

        public float GetValueOrDefault(string key, float defaultValue) => Get(key, out var text) ? float.Parse(text, CultureInfo.InvariantCulture) : defaultValue;

        public DateTime GetValueOrDefault(string key, DateTime defaultValue) =>
            Get(key, out var text) ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : defaultValue;

        public bool AddOrUpdateValue(string key, string value) => Set(key, value);

        public bool AddOrUpdateValue(string key, bool value) => Set(key, value.ToString());

        public bool AddOrUpdateValue(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));

        public bool AddOrUpdateValue(string key, float value) => Set(key, value.ToString("R", CultureInfo.InvariantCulture));

        public bool AddOrUpdateValue(string key, DateTime value) => Set(key, value.ToString("o", CultureInfo.InvariantCulture));

        private bool Get(string key, out string text)
        {
            lock (_values)
            {
                return _values.TryGetValue(key, out text);
            }
        }

        /// <summary>
        /// Unchanged text returns false and nothing is written, and null text removes the key;
        /// otherwise the whole dictionary goes to a .tmp file, which then replaces or becomes the
        /// settings file, all under the lock.
        /// </summary>
        private bool Set(string key, string text)
        {
            lock (_values)
            {
                if (_values.TryGetValue(key, out var old) && old == text)
                {
                    return false;
                }

                if (text == null)
                {
                    _values.Remove(key);
                }
                else
                {
                    _values[key] = text;
                }

                var directory = Path.GetDirectoryName(FilePath);
                if (!string.IsNullOrEmpty(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                var temp = FilePath + ".tmp";
                File.WriteAllText(temp, JsonConvert.SerializeObject(_values, Formatting.Indented));
                if (File.Exists(FilePath))
                {
                    File.Replace(temp, FilePath, null);
                }
                else
                {
                    File.Move(temp, FilePath);
                }

                return true;
            }
        }
    }
}
