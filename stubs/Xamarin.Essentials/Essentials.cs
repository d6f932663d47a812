// Stand-in for Xamarin.Essentials: the members the app calls, working on this machine.
// Preferences live in a JSON file in AppDataDirectory; Share and Browser print what a phone would
// hand to another app.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>Called by the Android head's activity; nothing to set up here.</summary>
        public static void Init(object activity, object bundle)
        {
        }
    }

    public static class FileSystem
    {
        /// <summary>CHAMELEON_DATA_DIR when set, else a folder under the user's local application data.</summary>
        public static string AppDataDirectory
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("CHAMELEON_DATA_DIR");
                if (string.IsNullOrWhiteSpace(folder))
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Chameleon");
                }

                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }

    public static class Preferences
    {
        static readonly object Gate = new object();

        static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "preferences.json");

        static Dictionary<string, string> Load() => File.Exists(FilePath)
            ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? new Dictionary<string, string>()
            : new Dictionary<string, string>();

        static void Change(Action<Dictionary<string, string>> change)
        {
            lock (Gate)
            {
                var values = Load();
                change(values);
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        static void SetValue(string key, string value) => Change(values => values[key] = value);

        static T GetValue<T>(string key, T defaultValue, Func<string, T> parse)
        {
            lock (Gate)
            {
                return Load().TryGetValue(key, out var text) ? parse(text) : defaultValue;
            }
        }

        public static void Set(string key, bool value) => SetValue(key, value.ToString(CultureInfo.InvariantCulture));
        public static void Set(string key, double value) => SetValue(key, value.ToString("R", CultureInfo.InvariantCulture));
        public static void Set(string key, int value) => SetValue(key, value.ToString(CultureInfo.InvariantCulture));
        public static void Set(string key, float value) => SetValue(key, value.ToString("R", CultureInfo.InvariantCulture));
        public static void Set(string key, long value) => SetValue(key, value.ToString(CultureInfo.InvariantCulture));
        public static void Set(string key, string value) => Change(values => { if (value == null) values.Remove(key); else values[key] = value; });
        public static void Set(string key, DateTime value) => SetValue(key, value.ToBinary().ToString(CultureInfo.InvariantCulture));

        public static bool Get(string key, bool defaultValue) => GetValue(key, defaultValue, bool.Parse);
        public static double Get(string key, double defaultValue) => GetValue(key, defaultValue, t => double.Parse(t, CultureInfo.InvariantCulture));
        public static int Get(string key, int defaultValue) => GetValue(key, defaultValue, t => int.Parse(t, CultureInfo.InvariantCulture));
        public static float Get(string key, float defaultValue) => GetValue(key, defaultValue, t => float.Parse(t, CultureInfo.InvariantCulture));
        public static long Get(string key, long defaultValue) => GetValue(key, defaultValue, t => long.Parse(t, CultureInfo.InvariantCulture));
        public static string Get(string key, string defaultValue) => GetValue(key, defaultValue, t => t);
        public static DateTime Get(string key, DateTime defaultValue) => GetValue(key, defaultValue, t => DateTime.FromBinary(long.Parse(t, CultureInfo.InvariantCulture)));

        public static void Remove(string key) => Change(values => values.Remove(key));

        public static void Clear() => Change(values => values.Clear());
    }

    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }

    /// <summary>
    /// Its network access is fixed at Internet here, while Xamarin.Essentials reports the device's
    /// current connection.
    /// </summary>
    public static class Connectivity
    {
        /// <summary>The phone this stands in for is online.</summary>
        public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
    }

    public class ShareTextRequest
    {
        public string Subject { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            // Subject is not printed; on Android, Xamarin.Essentials hands it to the receiving app
            // as the message subject.
            Console.WriteLine($"[share] {request.Title}");
            Console.WriteLine(request.Text);
            return Task.CompletedTask;
        }
    }

    public static class Browser
    {
        public static Task<bool> OpenAsync(Uri uri)
        {
            Console.WriteLine($"[browser] {uri}");
            return Task.FromResult(true);
        }
    }

    public static class AppInfo
    {
        /// <summary>
        /// Fixed values here; Xamarin.Essentials reads the version and build from the installed
        /// package.
        /// </summary>
        public static string VersionString => "1.0";
        public static string BuildString => "1";
    }

    public readonly struct DevicePlatform
    {
        readonly string _name;
        DevicePlatform(string name) => _name = name;
        public static DevicePlatform Android { get; } = new DevicePlatform("Android");
        public override string ToString() => _name ?? string.Empty;
    }

    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;
    }
}
