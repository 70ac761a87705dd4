using Phone;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The app as the start program starts it (stubs/Phone, with its backend stand-in), once per test process: a fresh
/// data folder, a binaural pair of stand-in aids in reach, then the first run's consent, pairing and program setup
/// screens, which leave the app at home.
/// </summary>
internal static class StartedApp
{
    private static readonly Lazy<PhoneApp> Started = new(() =>
    {
        var phone = new PhoneApp(Directory.CreateTempSubdirectory("draladex-app-").FullName);
        phone.AddAids();
        phone.StartBackend();
        phone.Start();
        foreach (var step in new[] { "tap Continue", "tap Bluetooth hearing aids", "tap Continue", "tap Select", "tap Continue", "tap Universal", "tap Continue" })
            phone.Run(step);
        return phone;
    });

    public static PhoneApp App => Started.Value;

    /// <summary>The header of the page in front, "== title (page type) ==".</summary>
    public static string Front => App.Show().Split(Environment.NewLine)[0];

    /// <summary>A service of the app's own container (the app is started first).</summary>
    public static T Get<T>()
    {
        _ = App;
        return (T)((IServiceProvider)DRALADEX.Maui.App.Container).GetService(typeof(T))!;
    }

    /// <summary>Runs the work on the app's main thread, waits for it and lets the screen settle.</summary>
    public static T OnMainThread<T>(Func<Task<T>> work)
    {
        Task<T>? running = null;
        App.Looper.Invoke(() => running = work());
        var result = running!.GetAwaiter().GetResult();
        App.Run("show");
        return result;
    }

    public static void OnMainThread(Func<Task> work) => OnMainThread(async () => { await work(); return true; });

    /// <summary>Back to the control page at home through the drawer, then back to the bottom of its stack.</summary>
    public static void Home()
    {
        foreach (var item in new[] { "SettingsPageTitle", "ControlPageTitle" })
        {
            App.Run("drawer");
            App.Run("tap " + item);
        }

        for (var i = 0; i < 5 && !Front.Contains("(HomePage)"); i++)
            App.Run("back");
        Assert.Contains("(HomePage)", Front);
    }
}
