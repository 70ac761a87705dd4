using Backends;
using Component.Contracts;
using Mopups.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Phone;

// One app per test process: the app's container, locator and MAUI application are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.Telecare.Tests;

[CollectionDefinition(nameof(TelecareApp))]
public sealed class TelecareCollection : ICollectionFixture<TelecareApp>;

/// <summary>
/// The app as the start program starts it, once for all tests: the backend stand-in on 127.0.0.1 with the app's
/// settings pointing at it, the phone's network on, the Telecare pairing of the aids in reach.
/// </summary>
public sealed class TelecareApp : IDisposable
{
    public TelecareApp()
    {
        Current = this;
        Phone = new PhoneApp(_folder);
        Phone.Network(true);
        // The start program's pair of aids, within reach, and its backend.
        Phone.AddAids();
        Phone.StartBackend();
        Phone.Start();
        // First run: consent, then the Telecare code and consent, the pairing of the aids in reach and the program setup,
        // to the home page.
        foreach (var step in new[] { "tap Continue", "tap Telecare code", "type 1 ABC123", "tap Continue", "tap Continue", "tap AcceptConsent_ButtonText",
                     "tap Continue", "tap Select", "tap Continue", "tap Universal", "tap Continue" })
            Phone.Run(step);
    }

    private readonly string _folder = Path.Combine(Path.GetTempPath(), $"telecare-{Guid.NewGuid():N}");

    private static TelecareApp Current { get; set; }

    internal BackendServer Backend => Phone.Backend;

    /// <summary>What the backend holds under the name (its file), such as the chat; empty before anything arrived.</summary>
    internal JToken Stored(string name) => JToken.Parse(Backend.Run("show " + name));

    /// <summary>An operator's data file of the backend (such as the HCP's details), as the operator writes it.</summary>
    internal void Operate(string name, object data) => File.WriteAllText(Path.Combine(_folder, "backend", name + ".json"), JsonConvert.SerializeObject(data));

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

    /// <summary>Back to the home page, leaving the pages an earlier test opened.</summary>
    public void Home()
    {
        for (var i = 0; i < 5 && !Phone.Show().Contains("(HomePage)"); i++)
            Phone.Run("back");
    }

    /// <summary>Opens the app's page at the path, as a tapped notification does, and returns its view model.</summary>
    public async Task<T> Open<T>(string path)
    {
        Home();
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
