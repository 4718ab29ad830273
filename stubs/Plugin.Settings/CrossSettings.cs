// Stands in for Plugin.Settings (CrossSettings, ISettings): the app's preferences, kept as JSON in a file in the app's
// data folder (Environment.SpecialFolder.Personal, made if missing), so that a value survives a restart of the app.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        T GetValueOrDefault<T>(string key, T defaultValue);
        bool AddOrUpdateValue<T>(string key, T value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new SettingsImplementation();
    }

    public class SettingsImplementation : ISettings
    {
        readonly object locker = new object();
        string path;
        Dictionary<string, string> values;

        // The file of the data folder in force now; it is read again when that folder changes (a new HOME).
        Dictionary<string, string> Values
        {
            get
            {
                var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), "Plugin.Settings.json");
                if (file != path)
                {
                    path = file;
                    values = File.Exists(file)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file))
                        : new Dictionary<string, string>();
                }
                return values;
            }
        }

        public T GetValueOrDefault<T>(string key, T defaultValue)
        {
            lock (locker)
            {
                if (!Values.TryGetValue(key, out var value))
                    return defaultValue;
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
        }

        // Like the device's preferences, a null value removes the key.
        public bool AddOrUpdateValue<T>(string key, T value)
        {
            lock (locker)
            {
                var text = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
                if (Values.TryGetValue(key, out var old) && old == text)
                    return false;
                if (text == null)
                    Values.Remove(key);
                else
                    Values[key] = text;
                File.WriteAllText(path, JsonSerializer.Serialize(Values));
                return true;
            }
        }
    }
}
