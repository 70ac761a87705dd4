using Component.Contracts;
using Component.HaDataProvider.Utils;

namespace Component.Onboarding.Tests;

/// <summary>
/// The started app (paired, at home) with the phone's network on and the partner backends on 127.0.0.1, which 014's
/// partner address setting names.
/// </summary>
internal static class Partner
{
    private static readonly Lazy<LocalBackend> Started = new(() =>
    {
        var backend = new LocalBackend();
        StartedApp.App.Network(true);
        StartedApp.Get<IConfigurationService>().SetConfiguration(ConfigurationConstant.RtAppApiBaseUrl, backend.Url).Wait();
        return backend;
    });

    public static LocalBackend Backend => Started.Value;

    public static T Get<T>()
    {
        _ = Backend;
        return StartedApp.Get<T>();
    }

    /// <summary>The view model of the page or popup in front once it is a T.</summary>
    public static T Shown<T>() => Until(() => StartedApp.App.Screen.CurrentPage?.BindingContext is T model ? model : default)!;

    public static T Until<T>(Func<T> value)
    {
        for (var i = 0; i < 1200; i++)
        {
            T? found = default;
            StartedApp.App.Looper.Invoke(() => found = value());
            if (found is not null && !found.Equals(false))
                return found;
            Thread.Sleep(25);
        }

        throw new TimeoutException("Waited in vain; the screen:" + Environment.NewLine + StartedApp.App.Show());
    }

    /// <summary>Back to the control page at home, as the phone's back key does.</summary>
    public static void Back()
    {
        for (var i = 0; i < 5 && !StartedApp.Front.Contains("(HomePage)"); i++)
            StartedApp.App.Run("back");
        Assert.Contains("(HomePage)", StartedApp.Front);
    }
}
