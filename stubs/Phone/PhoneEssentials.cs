// Stand-in for the phone's MAUI Essentials platform services (Android host): MAUI on plain net10.0 has no file system,
// preferences, secure storage, connectivity, device or app information, so the phone installs its own, as Android's
// MAUI build does. The app's files live in one folder of this machine; the phone's network is off until turned on
// (the app then reaches backends served on this machine only). The app's own storage (the process's home and local
// data folders, as Android gives an app its files folder) is that folder too. Sharing shows the phone's share sheet,
// which keeps a copy of each shared file in the folder's "shared" folder; no other app is installed to receive it.
// Named font sizes (FontSize="Large") take Android's sizes, as MAUI's Android build registers them.
using System.Reflection;
using System.Text.Json;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Phone;

internal static class PhoneEssentials
{
    public static PhoneNetwork Network { get; } = new();

    /// <summary>The share sheet in front, while one is shown: its title and what is shared.</summary>
    public static (string Title, string[] Items)? ShareSheet { get; set; }

    public static void Install(string dataDirectory)
    {
        Directory.CreateDirectory(dataDirectory);
        Environment.SetEnvironmentVariable("HOME", dataDirectory);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(dataDirectory, ".local", "share")).FullName);
        // The app's crash-report address is not in the tree: reports go to this machine, where nothing receives them,
        // unless the phone's environment names a receiver on it.
        if (Environment.GetEnvironmentVariable("SENTRY_DSN") == null)
            Environment.SetEnvironmentVariable("SENTRY_DSN", "http://phone@127.0.0.1:9/1");
        Set(typeof(FileSystem), "SetCurrent", new PhoneFileSystem(dataDirectory));
        Set(typeof(Preferences), "SetDefault", new PhonePreferences(dataDirectory));
        Set(typeof(SecureStorage), "SetDefault", new PhoneSecureStorage(dataDirectory));
        Set(typeof(Connectivity), "SetCurrent", Network);
        System.Net.Http.HttpClient.DefaultProxy = Network;
        Set(typeof(AppInfo), "SetCurrent", new PhoneAppInfo());
        Set(typeof(DeviceInfo), "SetCurrent", new PhoneDeviceInfo());
        var launcher = new PhoneLauncher();
        Set(typeof(Launcher), "SetDefault", launcher);
        Set(typeof(Browser), "SetDefault", launcher);
        Set(typeof(Share), "SetDefault", new PhoneShare(dataDirectory));
        DependencyService.Register<IFontNamedSizeService, PhoneFontNamedSizes>();
        // The phone's Bluetooth bonds outlive the app.
        Android.Bluetooth.BluetoothDevice.BondsFile = Path.Combine(dataDirectory, "bluetooth-bonds");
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

    /// <summary>Android's shared preferences and keystore: kept in a file of the app's folder, so they outlive a restart.</summary>
    private sealed class PhoneStore(string file)
    {
        private readonly Dictionary<string, string> _values = File.Exists(file)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file))
            : new Dictionary<string, string>();

        public bool Contains(string key) { lock (_values) return _values.ContainsKey(key); }
        public string Get(string key) { lock (_values) return _values.GetValueOrDefault(key); }
        public void Set(string key, string value) { lock (_values) { _values[key] = value; Save(); } }
        public bool Remove(string key) { lock (_values) { var removed = _values.Remove(key); Save(); return removed; } }

        public void RemoveWhere(Func<string, bool> match)
        {
            lock (_values)
            {
                foreach (var key in _values.Keys.Where(match).ToList())
                    _values.Remove(key);
                Save();
            }
        }

        private void Save() => File.WriteAllText(file, JsonSerializer.Serialize(_values));
    }

    private sealed class PhonePreferences(string dataDirectory) : IPreferences
    {
        private readonly PhoneStore _store = new(Path.Combine(dataDirectory, "preferences.json"));
        public bool ContainsKey(string key, string sharedName = null) => _store.Contains(sharedName + "/" + key);
        public void Remove(string key, string sharedName = null) => _store.Remove(sharedName + "/" + key);
        public void Clear(string sharedName = null) => _store.RemoveWhere(key => key.StartsWith(sharedName + "/"));
        public void Set<T>(string key, T value, string sharedName = null) => _store.Set(sharedName + "/" + key, JsonSerializer.Serialize(value));
        public T Get<T>(string key, T defaultValue, string sharedName = null)
            => _store.Get(sharedName + "/" + key) is { } json ? JsonSerializer.Deserialize<T>(json) : defaultValue;
    }

    private sealed class PhoneSecureStorage(string dataDirectory) : ISecureStorage
    {
        private readonly PhoneStore _store = new(Path.Combine(dataDirectory, "keystore.json"));
        public Task<string> GetAsync(string key) => Task.FromResult(_store.Get(key));
        public Task SetAsync(string key, string value) { _store.Set(key, value); return Task.CompletedTask; }
        public bool Remove(string key) => _store.Remove(key);
        public void RemoveAll() => _store.RemoveWhere(_ => true);
    }

    /// <summary>
    /// The phone's network: off until turned on; on, the app reaches the backends served on this machine. Every HTTP
    /// connection of the app goes through it (it is the process's default proxy): online it goes straight to its host,
    /// offline to a port where nothing listens, so the request fails as on a phone without network.
    /// </summary>
    public sealed class PhoneNetwork : IConnectivity, System.Net.IWebProxy
    {
        private static readonly Uri Nowhere = new("http://127.0.0.1:9");
        private NetworkAccess _access = NetworkAccess.None;
        public IEnumerable<ConnectionProfile> ConnectionProfiles => _access == NetworkAccess.Internet ? [ConnectionProfile.WiFi] : [];
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        public NetworkAccess NetworkAccess
        {
            get => _access;
            set
            {
                _access = value;
                ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(value, ConnectionProfiles));
            }
        }

        public System.Net.ICredentials Credentials { get; set; }
        public Uri GetProxy(Uri destination) => Nowhere;
        public bool IsBypassed(Uri host) => _access == NetworkAccess.Internet;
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

    /// <summary>The share sheet: it shows what the app shares and keeps a copy of each file in the data folder.</summary>
    private sealed class PhoneShare(string dataDirectory) : IShare
    {
        public Task RequestAsync(ShareTextRequest request) => Sheet(request.Title, request.Text ?? request.Uri);

        public Task RequestAsync(ShareFileRequest request) => Sheet(request.Title, Keep(request.File));

        public Task RequestAsync(ShareMultipleFilesRequest request) => Sheet(request.Title, request.Files.Select(Keep).ToArray());

        private string Keep(ShareFile file)
        {
            var kept = Path.Combine(Directory.CreateDirectory(Path.Combine(dataDirectory, "shared")).FullName, file.FileName);
            File.Copy(file.FullPath, kept, overwrite: true);
            return kept;
        }

        private static Task Sheet(string title, params string[] items)
        {
            ShareSheet = (title, items);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Links open in the phone's app that answers them (its browser, dialer or mail app, which then shows in front); no
    /// other app is installed.
    /// </summary>
    private sealed class PhoneLauncher : ILauncher, IBrowser
    {
        public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(Android.Content.Context.OtherApps.Contains(uri.Scheme));

        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options) => TryOpenAsync(uri);

        public Task<bool> OpenAsync(Uri uri) => TryOpenAsync(uri);

        public Task<bool> OpenAsync(OpenFileRequest request) => Task.FromResult(false);

        public async Task<bool> TryOpenAsync(Uri uri)
        {
            if (!await CanOpenAsync(uri))
                return false;
            var view = new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(uri.ToString()));
            Android.App.Application.Context.StartActivity(view.AddFlags(Android.Content.ActivityFlags.NewTask));
            return true;
        }
    }

    private sealed class PhoneFontNamedSizes : IFontNamedSizeService
    {
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Medium => 17,
            NamedSize.Large => 22,
            NamedSize.Body or NamedSize.Subtitle => 16,
            NamedSize.Caption => 12,
            NamedSize.Header => 96,
            NamedSize.Title => 24,
            _ => 14
        };
    }
}
