using Android.App;
using Component.HearingAidConnection.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.LifeCycle;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using static StartedApp;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

/// <summary>058's lost links and 047's app states, on the hearing system the started app has paired.</summary>
public class ConnectionTests
{
    private static readonly IConnectionStateProvider Shown = Get<IConnectionStateProvider>();

    /// <summary>The stand-in aid of the paired system's master side, as the phone's radio holds it.</summary>
    private static global::RENBEVIA.Plugin.BLE.Device Master()
    {
        var hs = Get<IBleHearingSystemProvider>().BleHearingSystem;
        return ((BluetoothLE)CrossBluetoothLE.Current).Adapter.Devices.Single(d => d.Id == hs.DiscoveryInformation().GetGuid(hs.MasterSide));
    }

    /// <summary>The first slider that home shows (the phone's slider 1) takes touches.</summary>
    private static bool VolumeSliderEnabled()
    {
        static bool IsShown(Microsoft.Maui.Controls.Element element) =>
            element == null || element is not Microsoft.Maui.Controls.VisualElement { IsVisible: false } && IsShown(element.Parent);
        var enabled = false;
        App.Looper.Invoke(() => enabled = App.Screen.CurrentPage.GetVisualTreeDescendants().OfType<Microsoft.Maui.Controls.Slider>().First(IsShown).IsEnabled);
        return enabled;
    }

    private static async Task Until(Func<bool> condition, string what)
    {
        for (var i = 0; i < 600 && !condition(); i++)
            await Task.Delay(100);
        Assert.True(condition(), what);
    }

    [Fact]
    public async Task ALostLinkShowsTheAidsDisconnectedUntilTheAppHasReconnectedThem()
    {
        Home();
        await Until(() => Shown.ConnectionState == ConnectionState.Connected, "connected at home");
        var states = new List<ConnectionState>();
        Shown.ConnectionStateChanged += (_, e) => { lock (states) states.Add(e.ConnectionState); };

        // The aid's link drops (connection timeout, as when it goes out of reach for a moment).
        ((BluetoothLE)CrossBluetoothLE.Current).Adapter.LoseConnection(Master(), 8);

        await Until(() => { lock (states) return states.Contains(ConnectionState.Disconnected); }, "shown disconnected");
        await Until(() => Shown.ConnectionState == ConnectionState.Connected, "shown reconnected");
        Assert.Equal(DeviceState.Connected, Master().State);
    }

    [Fact]
    public async Task InTheBackgroundALostAidIsReconnectedOnlyOnceTheAppIsBackInFront()
    {
        Home();
        await Until(() => Shown.ConnectionState == ConnectionState.Connected, "connected at home");
        var lifeCycle = Get<ILifeCycleManager>();
        var main = Activity.RunningActivities.Single();

        App.Looper.Invoke(() => { main.PerformPause(); main.PerformStop(); });
        Assert.Equal(AppState.Background, lifeCycle.AppState);
        ((BluetoothLE)CrossBluetoothLE.Current).Adapter.LoseConnection(Master(), 8);
        await Until(() => Shown.ConnectionState == ConnectionState.Disconnected, "disconnected");
        await Task.Delay(1000);
        Assert.Equal(DeviceState.Disconnected, Master().State);

        App.Looper.Invoke(() => { main.PerformStart(); main.PerformResume(); });
        Assert.Equal(AppState.Foreground, lifeCycle.AppState);
        await Until(() => Shown.ConnectionState == ConnectionState.Connected, "reconnected in front");
    }

    [Fact]
    public async Task AfterBluetoothWasOffTheAidsTakeAVolumeAgain()
    {
        Home();
        await Until(() => Shown.ConnectionState == ConnectionState.Connected, "connected at home");
        App.Run("bluetooth off");
        await Until(() => Shown.ConnectionState == ConnectionState.Disconnected, "disconnected");
        App.Run("bluetooth on");
        await Until(() => Shown.ConnectionState == ConnectionState.Connected, "reconnected");
        // Home reads the reconnected aids again before its volume slider takes touches.
        await Until(VolumeSliderEnabled, "volume slider enabled");

        // The volume's receiver mute goes over FAPI, whose session the link loss closed and the write opens again.
        var written = App.Aids.Select(aid => aid.BasicControl.Written.Count).ToArray();
        App.Run("slide 1 5");
        App.Run("slide 1 6");
        await Until(() => App.Aids.Select((aid, i) => aid.BasicControl.Written.Count > written[i]).All(w => w), "volume written");
    }

    [Fact]
    public async Task TheVolumeSliderMutesBothAidsAtItsBottomAndUnmutesThemAbove()
    {
        Home();
        await Until(() => Shown.ConnectionState == ConnectionState.Connected, "connected at home");
        // The receiver commands of the aids' signal routing service (29): 0 mutes, 1 unmutes.
        var from = App.Aids.Select(aid => aid.Fapi.Entries.Count).ToArray();
        string Receiver(int i) => string.Concat(App.Aids[i].Fapi.Entries.ToArray().Skip(from[i]).Where(e => e is { Service: 29, Operation: 3 }).Select(e => e.Parameter));

        App.Run("slide 1 0");
        await Until(() => Receiver(0) == "0" && Receiver(1) == "0", "both muted");
        App.Run("slide 1 8");
        await Until(() => Receiver(0) == "01" && Receiver(1) == "01", "both unmuted");
    }
}
