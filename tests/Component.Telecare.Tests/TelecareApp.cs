using Component.Contracts;
using Mopups.Services;
using Phone;

// One app per test process: the app's container, locator and MAUI application are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.Telecare.Tests;

[CollectionDefinition(nameof(TelecareApp))]
public sealed class TelecareCollection : ICollectionFixture<TelecareApp>;

/// <summary>
/// The app as the phone starts it, once for all tests, with the phone's network on and the app's backend URL
/// setting pointing at the Telecare backend served on 127.0.0.1.
/// </summary>
public sealed class TelecareApp : IDisposable
{
    public TelecareApp()
    {
        Current = this;
        Phone = new PhoneApp(Path.Combine(Path.GetTempPath(), $"telecare-{Guid.NewGuid():N}"));
        Phone.Network(true);
        // The start program's pair of aids, within reach.
        Phone.AddAids();
        Phone.Start();
        // First run: consent, then the pairing of the aids in reach and the program setup, to the home page.
        foreach (var tap in new[] { "Continue", "Bluetooth hearing aids", "Continue", "Select", "Continue", "Universal", "Continue" })
            Phone.Run("tap " + tap);
        Main(() => Get<IConfigurationService>().SetConfiguration(GlobalConfigurationKeys.BackendUrl, Backend.Url)).Wait();
    }

    private static TelecareApp Current { get; set; }

    internal LocalBackend Backend { get; } = new();

    public PhoneApp Phone { get; }

    public T Get<T>() => (T)DRALADEX.Maui.App.Container.GetService(typeof(T));

    /// <summary>Runs the work on the app's main thread, as a tap does, and waits for it to finish.</summary>
    public Task Main(Func<Task> work) => Main(async () => { await work(); return true; });

    public Task<T> Main<T>(Func<Task<T>> work)
    {
        var done = new TaskCompletionSource<T>();
        Phone.Looper.Dispatch(async () =>
        {
            try { done.SetResult(await work()); }
            catch (Exception exception) { done.SetException(exception); }
        });
        return done.Task;
    }

    /// <summary>Opens the app's page at the path, as a tapped notification does, and returns its view model.</summary>
    public async Task<T> Open<T>(string path)
    {
        await Main(() => Get<INavigationService>().NavigateAsync(path));
        return await Until(() => Phone.Screen.CurrentPage?.BindingContext is T model ? model : default);
    }

    /// <summary>Answers the popup in front with the button of that text once it shows.</summary>
    public async Task Answer(string button)
    {
        await Until(() => MopupService.Instance.PopupStack.Count > 0 && Phone.Show().Contains(button) ? "" : null);
        Phone.Run("tap " + button);
    }

    public static async Task<T> Until<T>(Func<T> value)
    {
        for (var i = 0; i < 400; i++)
        {
            if (value() is { } found) return found;
            await Task.Delay(25);
        }

        throw new TimeoutException("Waited in vain; the screen: " + Environment.NewLine + Current?.Phone.Show());
    }

    public void Dispose() => Backend.Dispose();
}
