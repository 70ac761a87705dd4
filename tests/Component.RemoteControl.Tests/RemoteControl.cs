using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.MAUI.Views;
using Component.RemoteControl.ViewModels;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.ProgramManager;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;
using static StartedApp;

namespace Component.RemoteControl.Tests;

/// <summary>
/// The started app at home, paired through its own pairing with a pair of stand-in aids that carry a program
/// configuration (checksum 7; the phone's own pair has none, so the aids refuse every control): two selectable programs,
/// Universal with volume, sound balance, tinnitus and CROS, and Music with volume; 360° zoom and side look on. The tests
/// of the modes and of streaming pair the newer model's aids instead, whose configuration is in FAPI services: the app
/// takes an aid with a configuration file for a platform whose streaming source it cannot read, and the modes are only
/// switched on once the aids report no stream.
/// </summary>
internal static class RemoteControl
{
    private static readonly Lazy<HearingAid[]> Configured = new(() =>
    {
        var configuration = new byte[75];
        configuration[0] = 7;
        configuration[10] = 0x1C;
        new byte[] { 0x13, 0x63, 0x00, 0x03, 0x81, 0x01 }.CopyTo(configuration, 18);
        return InReach(HearingAid.Pair(configuration));
    });

    /// <summary>A pair of the newer aid model (stand-in aids), which offers the modes and streams from the TV.</summary>
    private static readonly Lazy<HearingAid[]> Newer = new(() => InReach(HearingAid.Pair().Select(aid => aid.WithModesAndStreaming()).ToArray()));

    public static HearingAid[] Aids => PairedWith(Configured.Value);

    /// <summary>The newer model's pair, paired through the app's own pairing in place of the configured one.</summary>
    public static HearingAid[] NewerAids => PairedWith(Newer.Value);

    private static HearingAid[] InReach(HearingAid[] aids)
    {
        // The app first pairs the phone's own aids, so these are not yet in reach during its setup.
        _ = App;
        foreach (var aid in aids)
            aid.ComeIntoReach();
        return aids;
    }

    /// <summary>The app's hearing system is the given pair, paired through its own pairing when it is not yet.</summary>
    private static HearingAid[] PairedWith(HearingAid[] aids)
    {
        if (Get<IHearingSystemProvider>().BleHearingSystem?.DiscoveryInformation().GetGuid(Side.Left) == aids[0].Radio.Id)
            return aids;
        // The discovery's result moves on to the next system it hears, so the system is taken as it is offered.
        var found = new TaskCompletionSource<IHearingSystem>(TaskCreationOptions.RunContinuationsAsynchronously);
        using var scan = new CancellationTokenSource(TimeSpan.FromSeconds(60));
        var running = Get<IPairingFacade>().DiscoverAsync(r =>
        {
            if (r.IsComplete && r.HearingSystem.DiscoveryInformation().GetGuid(Side.Left) == aids[0].Radio.Id)
                found.TrySetResult(r.HearingSystem);
        }, scan.Token);
        var hearingSystem = found.Task.WaitAsync(scan.Token).GetAwaiter().GetResult();
        scan.Cancel();
        running.GetAwaiter().GetResult();
        Assert.True(Get<IDraladexPairingService>().PairAsync(hearingSystem, default).GetAwaiter().GetResult());
        // The program table, read from the aids as the setup's program selector reads it.
        Get<IProgramFacade>().ReadProgramsAsync(default).GetAwaiter().GetResult();
        return aids;
    }

    /// <summary>The home page's remote control as the page shows it: its home view's model and that view's tab control.</summary>
    public static (HomeViewModel Home, TabControlViewModel Tabs) HomeView()
    {
        Home();
        var home = (HomeViewModel)Top.GetVisualTreeDescendants().OfType<HomeView>().Single().BindingContext;
        return (home, home.HomeViewChildViewModels.OfType<TabControlViewModel>().Single());
    }

    /// <summary>A banner's model, as the home page's home view holds it.</summary>
    public static T Banner<T>() where T : HomeViewChildViewModel => HomeView().Home.HomeViewChildViewModels.OfType<T>().Single();

    /// <summary>Taps the tab in the home page's tab bar and gives the model behind the view the tab control shows.</summary>
    public static T Tab<T>(Enums.Tab tab, HearingAid[] aids = null)
    {
        _ = aids ?? Aids;
        var (_, tabs) = HomeView();
        App.Run($"tap {tab}");
        View shown = null;
        App.Looper.Invoke(() => shown = Top.GetVisualTreeDescendants().OfType<TabControlView>().Single().TemplatableContentView.Content);
        Assert.Same(tabs.HomeModel.TabContent.CurrentViewModel, shown.BindingContext);
        return Assert.IsType<T>(shown.BindingContext);
    }

    /// <summary>The newer model's pair, streaming nothing as the app has heard.</summary>
    public static HearingAid[] NotStreaming()
    {
        var aids = NewerAids;
        foreach (var aid in aids)
            aid.StreamFromTv(false);

        Heard(StreamingSource.HearingDevice);
        return aids;
    }

    /// <summary>Waits until the app has heard the source from both aids.</summary>
    public static void Heard(StreamingSource source)
    {
        var hearingSystem = Get<IHearingSystemProvider>().BleHearingSystem;
        Eventually(() => hearingSystem.Sides.All(side =>
            hearingSystem.Streaming().GetSourceAsync(side, default).AsTask().GetAwaiter().GetResult() == source));
    }

    /// <summary>The FAPI commands the aid did: its service and first argument.</summary>
    public static (uint, byte)[] Commands(HearingAid aid) =>
        aid.Fapi.Entries.ToArray().Where(e => e.Operation == 3).Select(e => (e.Service, e.Arguments[0])).ToArray();

    /// <summary>
    /// Runs UI work on the app's main thread and waits (a minute at most) until it is done, acknowledging each dialog it
    /// shows with Ok; tells whether it showed one.
    /// </summary>
    public static bool RunAcknowledging(Func<Task> work)
    {
        var done = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        App.Looper.Dispatch(async () =>
        {
            try { await work(); done.SetResult(); }
            catch (Exception exception) { done.SetException(exception); }
        });
        var dialog = false;
        for (var end = DateTime.UtcNow.AddSeconds(60); !done.Task.IsCompleted && DateTime.UtcNow < end; Thread.Sleep(50))
            if (App.Show().Contains("[button] Ok"))
            {
                App.Run("tap Ok");
                dialog = true;
            }

        done.Task.WaitAsync(TimeSpan.Zero).GetAwaiter().GetResult();
        return dialog;
    }

    /// <summary>Runs UI work on the app's main thread and waits (a minute at most) until it is done and the UI is idle.</summary>
    public static void Run(Func<Task> work, HearingAid[] aids = null)
    {
        _ = aids ?? Aids;
        var done = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        App.Looper.Dispatch(async () =>
        {
            try { await work(); done.SetResult(); }
            catch (Exception exception) { done.SetException(exception); }
        });
        done.Task.WaitAsync(TimeSpan.FromSeconds(60)).GetAwaiter().GetResult();
        App.Run("show");
    }

    /// <summary>Waits (half a minute at most) until the condition holds.</summary>
    public static void Eventually(Func<bool> condition)
    {
        for (var end = DateTime.UtcNow.AddSeconds(30); !condition() && DateTime.UtcNow < end;)
            Thread.Sleep(20);
        Assert.True(condition());
    }

    /// <summary>The page in front, read on the main thread.</summary>
    public static Page Top
    {
        get
        {
            Page page = null!;
            App.Looper.Invoke(() => page = App.Screen.CurrentPage);
            return page;
        }
    }

    /// <summary>
    /// What the aids were sent since the last call, per aid: on their basic control, or on the characteristic that
    /// 058 takes for the advanced control command (the one that also asks for the configuration).
    /// </summary>
    public static string[] Sent(bool advanced = false)
    {
        var written = Aids.Select(aid => advanced
            ? aid.Radio.Services.SelectMany(s => s.Characteristics).Single(c => c.Id == Guid.Parse("00000000-0000-4000-8000-000000010007")).Written
            : aid.BasicControl.Written).ToArray();
        var sent = written.Select(w => string.Join(",", w.Select(Convert.ToHexString))).ToArray();
        foreach (var list in written)
            list.Clear();
        return sent;
    }
}
