using Microsoft.Maui.Controls;
using Phone;

/// <summary>
/// The app as the start program starts it (stubs/Phone, with its backend stand-in), once per test process, in a fresh data directory and with a binaural
/// pair of stand-in aids in reach; the tests use its own services and screens.
/// </summary>
internal static class RunningApp
{
    private static readonly Lazy<PhoneApp> Started = new(() =>
    {
        var phone = new PhoneApp(Directory.CreateTempSubdirectory("draladex-app-").FullName);
        phone.AddAids();
        phone.StartBackend();
        phone.Start();
        return phone;
    });

    public static PhoneApp Phone => Started.Value;

    /// <summary>A service from the app's own container.</summary>
    public static T Get<T>() => Phone.Application != null ? (T)((IServiceProvider)DRALADEX.Maui.App.Container).GetService(typeof(T))! : default!;

    /// <summary>The page in front.</summary>
    public static Page Top
    {
        get
        {
            Page page = null!;
            Phone.Looper.Invoke(() => page = Phone.Screen.CurrentPage);
            return page;
        }
    }

    /// <summary>Runs UI work on the app's main thread and waits until it is done and the UI is idle.</summary>
    public static async Task OnMain(Func<Task> work)
    {
        var done = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        Phone.Looper.Dispatch(async () =>
        {
            try { await work(); done.SetResult(); }
            catch (Exception exception) { done.SetException(exception); }
        });
        await done.Task.WaitAsync(TimeSpan.FromSeconds(30));
        Phone.Looper.WaitUntilIdle(TimeSpan.FromMilliseconds(300), TimeSpan.FromSeconds(10));
    }

    /// <summary>The buttons of the page in front, as the screen shows them.</summary>
    public static string[] Buttons() => Phone.Show().Split('\n').Select(line => line.Trim())
        .Where(line => line.StartsWith("[button] ")).Select(line => line["[button] ".Length..]).ToArray();
}
