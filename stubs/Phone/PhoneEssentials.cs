// Stand-in for the phone's MAUI Essentials platform services (Android host): MAUI on plain net10.0 has no file system,
// preferences, secure storage, connectivity, device or app information, so the phone installs its own, as Android's
// MAUI build does. The app's files, preferences and secure storage live in one folder of this machine; the phone has no network (the backends are not
// reachable here, so the app runs as it does offline).
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Phone;

internal static class PhoneEssentials
{
    public static void Install(string dataDirectory)
    {
        Directory.CreateDirectory(dataDirectory);
        // The app's crash-report address is not in the tree: reports go to this machine, where nothing receives them.
        Environment.SetEnvironmentVariable("SENTRY_DSN", "http://phone@127.0.0.1:9/1");
        Set(typeof(FileSystem), "SetCurrent", new PhoneFileSystem(dataDirectory));
        Set(typeof(Preferences), "SetDefault", new PhonePreferences(dataDirectory));
        Set(typeof(SecureStorage), "SetDefault", new PhoneSecureStorage(dataDirectory));
        Set(typeof(Connectivity), "SetCurrent", new NoNetwork());
        Set(typeof(AppInfo), "SetCurrent", new PhoneAppInfo());
        Set(typeof(DeviceInfo), "SetCurrent", new PhoneDeviceInfo());
    }

    private static void Set(Type essential, string method, object implementation)
        => essential.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, new[] { implementation });

    private sealed class PhoneFileSystem(string dataDirectory) : IFileSystem
    {
        public string CacheDirectory => Directory.CreateDirectory(Path.Combine(dataDirectory, "cache")).FullName;
        public string AppDataDirectory => dataDirectory;
        public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
        public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
    }

    /// <summary>The app's shared preferences and secure storage: one file each in the data folder, kept across runs.</summary>
    private class PhoneStore(string file)
    {
        protected readonly ConcurrentDictionary<string, string> Values = File.Exists(file)
            ? new(System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)))
            : new();

        protected void Save()
        {
            lock (Values)
                File.WriteAllText(file, System.Text.Json.JsonSerializer.Serialize(Values));
        }
    }

    private sealed class PhonePreferences(string dataDirectory) : PhoneStore(Path.Combine(dataDirectory, "preferences.json")), IPreferences
    {
        public bool ContainsKey(string key, string sharedName = null) => Values.ContainsKey(sharedName + "/" + key);
        public void Remove(string key, string sharedName = null) { Values.TryRemove(sharedName + "/" + key, out _); Save(); }
        public void Clear(string sharedName = null) { foreach (var key in Values.Keys.Where(k => k.StartsWith(sharedName + "/"))) Values.TryRemove(key, out _); Save(); }
        public void Set<T>(string key, T value, string sharedName = null) { Values[sharedName + "/" + key] = System.Text.Json.JsonSerializer.Serialize(value); Save(); }
        public T Get<T>(string key, T defaultValue, string sharedName = null) => Values.TryGetValue(sharedName + "/" + key, out var value) ? System.Text.Json.JsonSerializer.Deserialize<T>(value) : defaultValue;
    }

    private sealed class PhoneSecureStorage(string dataDirectory) : PhoneStore(Path.Combine(dataDirectory, "secure-storage.json")), ISecureStorage
    {
        public Task<string> GetAsync(string key) => Task.FromResult(Values.TryGetValue(key, out var value) ? value : null);
        public Task SetAsync(string key, string value) { Values[key] = value; Save(); return Task.CompletedTask; }
        public bool Remove(string key) { var removed = Values.TryRemove(key, out _); Save(); return removed; }
        public void RemoveAll() { Values.Clear(); Save(); }
    }

    private sealed class NoNetwork : IConnectivity
    {
        public IEnumerable<ConnectionProfile> ConnectionProfiles => Array.Empty<ConnectionProfile>();
        public NetworkAccess NetworkAccess => NetworkAccess.None;
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged { add { } remove { } }
    }

    private sealed class PhoneAppInfo : IAppInfo
    {
        private static readonly Version AppVersion = typeof(DRALADEX.Maui.App).Assembly.GetName().Version;
        public string PackageName => "com.draladex.app";
        public string Name => "DRALADEX";
        public string VersionString => AppVersion.ToString(3);
        public Version Version => AppVersion;
        public string BuildString => AppVersion.Revision.ToString();
        public void ShowSettingsUI() { }
        public AppTheme RequestedTheme => AppTheme.Light;
        public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
    }

    private sealed class PhoneDeviceInfo : IDeviceInfo
    {
        public string Model => "Phone";
        public string Manufacturer => "Phone";
        public string Name => "Phone";
        public string VersionString => "14";
        public Version Version => new(14, 0);
        public DevicePlatform Platform => DevicePlatform.Android;
        public DeviceIdiom Idiom => DeviceIdiom.Phone;
        public DeviceType DeviceType => DeviceType.Physical;
    }
}
