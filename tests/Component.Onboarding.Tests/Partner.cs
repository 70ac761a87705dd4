using Component.Contracts;
using Component.HaDataProvider.Utils;
using Newtonsoft.Json.Linq;

namespace Component.Onboarding.Tests;

/// <summary>
/// The started app (paired, at home) with the phone's network on. The partners are the start program's backend stand-in,
/// or, for error statuses, a backend on 127.0.0.1 with canned answers: 014's partner address setting names one of them.
/// </summary>
internal static class Partner
{
    private static readonly Lazy<LocalBackend> Started = new(() =>
    {
        StartedApp.App.Network(true);
        return new LocalBackend();
    });

    /// <summary>The backend with canned answers.</summary>
    public static LocalBackend Backend => Started.Value;

    /// <summary>014's partner address names the backend with canned answers, or the stand-in.</summary>
    public static void Canned(bool canned) => StartedApp.Get<IConfigurationService>()
        .SetConfiguration(ConfigurationConstant.RtAppApiBaseUrl, canned ? Backend.Url : StartedApp.App.Backend.Url).Wait();

    /// <summary>What the stand-in holds under the name (its file), such as the partner's consents.</summary>
    public static JArray Stored(string name) => JArray.Parse(StartedApp.App.Backend.Run("show " + name));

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
