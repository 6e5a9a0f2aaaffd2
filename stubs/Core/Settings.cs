// Stand-in for Plugin.Settings (not served here): a key/value store held in memory for the life
// of the process, typed like the platform's preferences.
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        bool GetValueOrDefault(string key, bool defaultValue, string fileName = null);
        long GetValueOrDefault(string key, long defaultValue, string fileName = null);
        string GetValueOrDefault(string key, string defaultValue, string fileName = null);
        DateTime GetValueOrDefault(string key, DateTime defaultValue, string fileName = null);
        bool AddOrUpdateValue(string key, bool value, string fileName = null);
        bool AddOrUpdateValue(string key, long value, string fileName = null);
        bool AddOrUpdateValue(string key, string value, string fileName = null);
        bool AddOrUpdateValue(string key, DateTime value, string fileName = null);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new MemorySettings();
    }

    internal class MemorySettings : ISettings
    {
        private readonly Dictionary<string, object> _values = new();

        /// <summary>
        /// The file name is ignored, so every file shares one set of keys, where the plugin keeps
        /// each named preferences file apart.
        /// </summary>
        public bool GetValueOrDefault(string key, bool defaultValue, string fileName = null) => Get(key, defaultValue);
        public long GetValueOrDefault(string key, long defaultValue, string fileName = null) => Get(key, defaultValue);
        public string GetValueOrDefault(string key, string defaultValue, string fileName = null) => Get(key, defaultValue);
        public DateTime GetValueOrDefault(string key, DateTime defaultValue, string fileName = null) => Get(key, defaultValue);
        public bool AddOrUpdateValue(string key, bool value, string fileName = null) => Set(key, value);
        public bool AddOrUpdateValue(string key, long value, string fileName = null) => Set(key, value);
        public bool AddOrUpdateValue(string key, string value, string fileName = null) => Set(key, value);
        public bool AddOrUpdateValue(string key, DateTime value, string fileName = null) => Set(key, value);

        private T Get<T>(string key, T defaultValue)
        {
            lock (_values)
                return _values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;
        }

        private bool Set<T>(string key, T value)
        {
            lock (_values)
                _values[key] = value;
            return true;
        }
    }
}
