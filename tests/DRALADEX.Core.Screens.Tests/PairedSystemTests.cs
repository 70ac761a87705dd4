/*
 * Follows the paired system through its life in the app. Acoustic aids are paired by tone, kept
 * and reloaded at launch, listed and switched in the program setup, and forgotten. Simulated
 * Bluetooth aids are also paired over real ones. PairAcoustic drives the screens and returns the
 * provider's acoustic system, and PairAcousticWithTwoPrograms adds the stored parameters that the
 * program setup reads. Tones records the PCM buffers written to the audio track, so the output of
 * two actions can be compared.
 */
using Component.HearingAidConnection.Models;
using Component.HearingAidSimulation.Abstraction.Persistency;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using HearingSystemProvider = DRALADEX.Core.RemoteControl.HearingSystemProvider.HearingSystemProvider;
using INavigationService = Component.Contracts.INavigationService;

namespace DRALADEX.Core.Screens.Tests;

/// <summary>The paired system as the app keeps, lists, forgets and replaces it.</summary>
public class PairedSystemTests
{
    private static readonly Phone.PhoneApp Phone = RunningApp.Phone;

    private static IHearingSystem PairAcoustic()
    {
        // After the confirmation, the page on top is the one that follows acoustic pairing, the
        // connection success page.
        foreach (var line in new[] { "tap Hearing aids without Bluetooth", "tap Siemens", "tap Connect", "tap Yes" })
            Phone.Run(line);
        return RunningApp.Get<HearingSystemProvider>().ArcHearingSystem;
    }

    /// <summary>
    /// Acoustic aids paired, with what a QR code's configuration leaves in 054's store: Universal and Music, both
    /// selectable.
    /// </summary>
    private static async Task PairAcousticWithTwoPrograms()
    {
        await Screens.SetupSelection();
        var aids = PairAcoustic();
        var parameters = RunningApp.Get<IHearingInstrumentParameterChecker>();
        foreach (var side in aids.Sides)
        {
            var guid = aids.DeviceInformation().GetGuid(side);
            // Each parameter is keyed by side and that side's guid, so every side needs its own
            // writes.
            await parameters.SetValueAsync(HearingInstrumentParameterKeys.NumberOfPrograms(side, guid), new HearingInstrumentParameter<byte>(2, null), default);
            foreach (var (slot, label) in new[] { (ProgramSlot.P1, ProgramNameLabel.Universal), (ProgramSlot.P2, ProgramNameLabel.Music) })
            {
                await parameters.SetValueAsync(HearingInstrumentParameterKeys.ProgramNameLabel(side, slot, guid), new HearingInstrumentParameter<ProgramNameLabel>(label, null), default);
                // Both slots are marked selectable. An unselectable slot is still listed, but its
                // select command is refused, as ProgramSetupTests checks.
                await parameters.SetValueAsync(HearingInstrumentParameterKeys.IsSelectable(side, slot, guid), new HearingInstrumentParameter<bool>(true, null), default);
            }
        }
    }

    [Fact]
    public async Task AcousticAidsAreKeptForTheNextStart()
    {
        await Screens.SetupSelection();
        var aids = PairAcoustic();

        // The next start: the app holds no aids until its launch loads the kept ones.
        RunningApp.Get<HearingSystemProvider>().ArcHearingSystem = null;
        // The launch sequence runs on the main thread and loads the kept aids back into the
        // provider.
        await RunningApp.OnMain(RunningApp.Get<IAppLaunchManager>().InitiateLaunchSequence);
        var loaded = RunningApp.Get<HearingSystemProvider>().ArcHearingSystem;
        // The guids are compared side by side in order, so a reloaded system with different aids
        // or swapped sides fails.
        Assert.Equal(aids.Sides.Select(aids.DeviceInformation().GetGuid), loaded.Sides.Select(loaded.DeviceInformation().GetGuid));
        Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
    }

    [Fact]
    public async Task TheProgramSetupListsTheAcousticAidsPrograms()
    {
        await PairAcousticWithTwoPrograms();

        Phone.Run("tap Continue");
        // Only the two stored programs are listed, in slot order.
        Assert.Equal("== Programs (ProgramSelectorPage) ==\n  Universal\n  Music\n  [button] Continue\n", Phone.Show().ReplaceLineEndings("\n"));
    }

    [Fact]
    public async Task AProgramChosenInTheSetupIsSwitchedOnTheAcousticAidsByItsTone()
    {
        await PairAcousticWithTwoPrograms();
        Phone.Run("tap Continue");

        // Records the tones that tapping Music plays.
        var tapped = await Tones(() =>
        {
            Phone.Run("tap Music");
            return Task.CompletedTask;
        });

        // The tones of 054's write of Music's program (the second, 1) to these aids.
        var aids = RunningApp.Get<HearingSystemProvider>().ArcHearingSystem;
        // The reference tones come from writing program 1 directly to both sides. Tones sorts each
        // recording, so equal arrays mean the same buffers, whichever aid's tone played first.
        Assert.Equal(await Tones(() => RunningApp.OnMain(() => aids.Program().WriteAsync((ProgramId)1, default, ReceiverSide.Both))), tapped);
    }

    /// <summary>The tones that reach the phone's speaker while the action runs, in any order (each aid's in turn).</summary>
    private static async Task<string[]> Tones(Func<Task> action)
    {
        var played = new List<byte[]>();
        void OnOutput(Android.Media.AudioTrack track, byte[] pcm) => played.Add(pcm);
        Android.Media.AudioTrack.Output += OnOutput;
        try
        {
            await action();
        }
        finally
        {
            // Unsubscribed in finally, so a failing action does not leave the static handler
            // recording during later tests.
            Android.Media.AudioTrack.Output -= OnOutput;
        }

        // Buffers are compared as Base64 strings because byte arrays compare by reference. Sorting
        // removes the order between the aids.
        return played.Select(Convert.ToBase64String).Order().ToArray();
    }

    [Fact]
    public async Task ForgettingAcousticAidsForgetsThemAndShowsTheSetupSelectionWithoutTheDrawer()
    {
        await Screens.SetupSelection();
        var aids = PairAcoustic();
        Phone.Run("tap Continue");
        Phone.Run("tap Continue");
        // Cleared after pairing, so only crashes raised while forgetting are counted.
        Phone.Crashes.Clear();

        foreach (var line in new[] { "drawer", "tap SettingsPageTitle", "tap Hearing aid settings", "tap Forget hearing aids" })
            Phone.Run(line);

        Assert.Empty(Phone.Crashes);
        Assert.False(aids.IsSelected);
        Assert.Null(RunningApp.Get<HearingSystemProvider>().ArcHearingSystem);
        Assert.False(RunningApp.Get<IAppSetupStateHandler>().IsAppSetupCompleted);
        Assert.Equal("SetupSelectionPage", RunningApp.Top.GetType().Name);
        // The main page must be a plain NavigationPage, which is the setup selection shown without
        // the drawer.
        Assert.IsType<NavigationPage>(Application.Current!.MainPage);
    }

    [Fact]
    public async Task SimulatedAidsPairedAfterRealOnesShowNoneOfTheRealAidsPrograms()
    {
        await Screens.SetupSelection();
        Screens.PairBluetooth();
        // The real aids' programs are on the home page before the simulated aids are paired.
        Assert.Contains("[tap] Universal", Phone.Show());
        await RunningApp.OnMain(() => RunningApp.Get<INavigationService>().NavigateAsync(DraladexViewPaths.FakeHearingAidsPage));
        Phone.Run("toggle 1");
        // Switching the fakes on fills FakeBleHearingSystems asynchronously, so the test waits
        // before using the list.
        await Screens.WaitFor(() => FakeHearingSystems.FakeBleHearingSystems != null);
        try
        {
            Phone.Run("tap Try without hearing aids");
            Phone.Run("tap Bluetooth hearing aids");
            Phone.Run("tap Continue");
            var devices = (DiscoveredDevicesPageViewModel)RunningApp.Top.BindingContext;
            // Assert.Single checks that exactly one simulated system exists and passes it to the
            // select command.
            await RunningApp.OnMain(() => devices.SelectCommand.ExecuteAsync(Assert.Single(FakeHearingSystems.FakeBleHearingSystems)));
            Phone.Run("tap Continue");
            Phone.Run("tap Continue");

            Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
            // The simulated aids' own three programs, none of the real aids' two.
            Assert.Equal(new[] { "Universal", "Noisy Environment", "Music" }, RunningApp.Get<IProgramFacade>().Programs.Select(program => program.UserDefinedName));
        }
        finally
        {
            // Fakes are made unavailable even when an assert fails, so later tests in the shared
            // app do not find them in searches.
            RunningApp.Get<IFakeHearingSystemRepository>().MakeFakesUnavailable();
        }
    }
}
