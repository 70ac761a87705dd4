/*
 * Drives the setup and pairing screens of the single app that all tests share. It covers Bluetooth
 * pairing with the phone's radio on or off or with nothing in reach, searches that are cancelled
 * and restarted, and QR and Telecare codes. It also covers forgetting the aids, simulated aids,
 * and acoustic pairing by tone. Phone.Run taps and types on the shown screen, RunningApp.Get
 * reaches services, and Screens.WaitFor polls for asynchronous results. Any global state a test
 * changes (Bluetooth, devices in reach, fakes, tone check, volume) is restored in a finally block,
 * so the next test starts from the same app.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts.Models;
using Component.HearingAidConnection.Models;
using Component.HearingAidSimulation.Abstraction.Persistency;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.ViewModels.PairingSetup.Acoustic;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Audio.Droid.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;
using INavigationService = Component.Contracts.INavigationService;

// One app per process: the tests share it and run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRALADEX.Core.Screens.Tests;

public class PairingScreensTests
{
    private static readonly Phone.PhoneApp Phone = RunningApp.Phone;

    [Fact]
    public async Task SetupSelectionLeadsThroughBluetoothPairingToTheHomePage()
    {
        await Screens.SetupSelection();

        Screens.PairBluetooth();

        Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
        // Plain Bluetooth pairing must record BleBi, not the None that forgetting leaves.
        Assert.Equal(PairingType.BleBi, RunningApp.Get<IFoundationConfigurationManager>().PairingType);
        // Two ids are stored after pairing the pair.
        Assert.Equal(2, (await RunningApp.Get<IHearingSystemPersistenceService>().GetStoredIds()).Count);
        Assert.True(RunningApp.Get<IHearingSystemProvider>().BleHearingSystem.IsSelected);
    }

    [Fact]
    public async Task WithThePhonesBluetoothOffTheSearchAsksToSwitchItOnAndFindsTheAids()
    {
        await Screens.SetupSelection();
        // The radio is switched off before the flow, so the search must ask for it. It is switched
        // on again in finally because later tests need it on.
        Phone.Run("bluetooth off");
        try
        {
            Phone.Run("tap Bluetooth hearing aids");
            Phone.Run("tap Continue");
            Phone.Run("tap Allow");
            // Polls until the page on top is the device list and holds at least one result.
            await Screens.WaitFor(() => RunningApp.Top.BindingContext is DiscoveredDevicesPageViewModel { DiscoveredDevices.Count: > 0 });
        }
        finally
        {
            Phone.Run("bluetooth on");
        }
    }

    [Fact]
    public async Task BluetoothLeftOffAtTheSearchsPromptOpensTheNotPairedPageWhoseTryAgainAsksAgain()
    {
        await Screens.SetupSelection();
        Phone.Run("bluetooth off");
        try
        {
            Phone.Run("tap Bluetooth hearing aids");
            Phone.Run("tap Continue");
            // Declining leaves the radio off, so the search cannot run and the not-paired page
            // opens.
            Phone.Run("tap Deny");
            await Screens.WaitFor(() => RunningApp.Top.GetType().Name == "BLENotPairedPage");

            // Its Try again searches again, which asks again.
            Phone.Run("tap Try again");
            // The dialog is matched by its title in the phone's screen text.
            await Screens.WaitFor(() => Phone.Show().Contains("== dialog: Bluetooth permission request =="));
            Phone.Run("tap Allow");
        }
        finally
        {
            Phone.Run("bluetooth on");
        }
    }

    [Fact]
    public async Task ASearchStartedAgainAtOnceFindsTheAids()
    {
        await Screens.SetupSelection();
        Phone.Run("tap Bluetooth hearing aids");
        Phone.Run("tap Continue");

        // The search that the back cancels has not ended yet.
        Phone.Run("back");
        Phone.Run("tap Continue");

        // The restarted search must still find the aids, even though the cancelled search overlaps
        // it.
        await Screens.WaitFor(() => RunningApp.Top.BindingContext is DiscoveredDevicesPageViewModel { DiscoveredDevices.Count: > 0 });
    }

    [Fact]
    public async Task ABluetoothSearchThatFindsNoAidsInItsTimeOpensTheNotPairedPage()
    {
        await Screens.SetupSelection();
        // The simulated adapter's devices are taken out of reach. The list is kept so that finally
        // can add them back for later tests.
        var adapter = ((BluetoothLE)CrossBluetoothLE.Current).Adapter;
        var inReach = adapter.Devices;
        foreach (var device in inReach)
            adapter.RemoveDevice(device);
        try
        {
            Phone.Run("tap Bluetooth hearing aids");
            Phone.Run("tap Continue");
            // Waits the view model's full scan time, then polls for the page that opens when the
            // search found nothing.
            await Task.Delay(DiscoveredDevicesPageViewModel.ScanTime);
            await Screens.WaitFor(() => RunningApp.Top.GetType().Name == "BLENotPairedPage");

            Phone.Run("tap Try again");
            Assert.Equal("DiscoveredDevicesPage", RunningApp.Top.GetType().Name);

            // A back ends that search: its time runs out without the not-paired page over the page in front.
            Phone.Run("back");
            // A margin of two seconds past ScanTime lets the cancelled search's time pass before
            // the page on top is checked.
            await Task.Delay(DiscoveredDevicesPageViewModel.ScanTime + TimeSpan.FromSeconds(2));
            Assert.Equal("BLEInstructionsPage", RunningApp.Top.GetType().Name);
        }
        finally
        {
            foreach (var device in inReach)
                adapter.AddDevice(device);
        }
    }

    [Fact]
    public async Task ACodeShownToTheCameraReachesTheQrScanning_AnInvalidOneOpensTheFailurePage()
    {
        await Screens.SetupSelection();
        Phone.Run("tap Scan QR code");

        // The text reaches the QR scanning as a code shown to the camera. Text that is not a
        // pairing code leads to the failure page.
        Phone.Run("scan not a pairing code");

        Assert.Equal("QRCodeScanFailurePage", RunningApp.Top.GetType().Name);
        Phone.Run("tap Try again");
        Assert.Equal("QRCodeScanningPage", RunningApp.Top.GetType().Name);
    }

    [Fact]
    public async Task ForgettingTheAidsInTheirSettingsUnpairsThemAndOpensTheSetupSelection()
    {
        await Screens.SetupSelection();
        Screens.PairBluetooth();
        var aids = RunningApp.Get<IHearingSystemProvider>().BleHearingSystem;

        // Forgetting is reached through the drawer, then Settings, then Hearing aid settings.
        foreach (var line in new[] { "drawer", "tap SettingsPageTitle", "tap Hearing aid settings", "tap Forget hearing aids" })
            Phone.Run(line);

        Assert.Equal("SetupSelectionPage", RunningApp.Top.GetType().Name);
        Assert.False(aids.IsSelected);
        Assert.Null(RunningApp.Get<IHearingSystemProvider>().BleHearingSystem);
        Assert.Equal(PairingType.None, RunningApp.Get<IFoundationConfigurationManager>().PairingType);
        // Forgetting undoes what the first test checks after pairing: the selection, the
        // provider's system, the pairing type and the stored ids.
        Assert.Empty(await RunningApp.Get<IHearingSystemPersistenceService>().GetStoredIds());
    }

    [Fact]
    public async Task WithFakesEnabledTheBluetoothPairingListsTheSimulatedAidsAndPairsThem()
    {
        await Screens.SetupSelection();
        await RunningApp.OnMain(() => RunningApp.Get<INavigationService>().NavigateAsync(DraladexViewPaths.FakeHearingAidsPage));
        // The first switch on the fake page enables the simulated aids.
        Phone.Run("toggle 1");
        await Screens.WaitFor(() => FakeHearingSystems.FakeBleHearingSystems != null);
        try
        {
            var fake = Assert.Single(FakeHearingSystems.FakeBleHearingSystems);
            // Cleared so that only crashes raised while pairing the fake are counted.
            Phone.Crashes.Clear();
            Phone.Run("tap Try without hearing aids");
            Phone.Run("tap Bluetooth hearing aids");
            Phone.Run("tap Continue");
            var devices = (DiscoveredDevicesPageViewModel)RunningApp.Top.BindingContext;
            Assert.Contains(fake, devices.DiscoveredDevices);

            await RunningApp.OnMain(() => devices.SelectCommand.ExecuteAsync(fake));
            // The connection success page, then the program setup's selector, which goes home without a choice.
            Phone.Run("tap Continue");
            Phone.Run("tap Continue");

            Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
            // The provider must hold the very system instance that the fake's discovery result
            // carried.
            Assert.Same(fake.HearingSystem, RunningApp.Get<IHearingSystemProvider>().BleHearingSystem);
            Assert.Empty(Phone.Crashes);
        }
        finally
        {
            RunningApp.Get<IFakeHearingSystemRepository>().MakeFakesUnavailable();
        }
    }

    [Fact]
    public async Task TheTelecareCodeLeadsThroughTheConsentComponentsTelecareFlow_BackOnItsWelcomeToTheCode()
    {
        await Screens.SetupSelection();
        // Resets the Telecare consent, so the flow starts from not set whatever an earlier test
        // left.
        await RunningApp.Get<IConsentService>().UpdateConsent("Telecare", ConsentStatus.NotSet);
        Phone.Run("tap Telecare code");
        Phone.Run("type 1 123456");

        Phone.Run("tap Continue");
        Assert.IsType<Component.Consent.Maui.Views.Telecare.WelcomePage>(RunningApp.Top);
        // Back on the welcome skips Telecare, as its button does.
        Phone.Run("back");
        Assert.Equal("TelecareCodeSetupPage", RunningApp.Top.GetType().Name);
        // Backing out of the welcome keeps the pairing type at None.
        Assert.Equal(PairingType.None, RunningApp.Get<IFoundationConfigurationManager>().PairingType);

        Phone.Run("tap Continue");
        Phone.Run("tap Continue");
        Phone.Run("tap AcceptConsent_ButtonText");
        Assert.Equal("BLEInstructionsPage", RunningApp.Top.GetType().Name);
        Assert.Equal(ConsentStatus.Consented, await RunningApp.Get<IConsentService>().GetConsentStatus("Telecare"));
        // Accepting records the consent and sets the Telecare pairing type before the Bluetooth
        // instructions open.
        Assert.Equal(PairingType.Telecare, RunningApp.Get<IFoundationConfigurationManager>().PairingType);
    }

    [Fact]
    public async Task AidsPairedAfterTheTelecareCodeKeepTheTelecarePairing()
    {
        await Screens.SetupSelection();

        Screens.SetUpTelecare();
        Screens.PairBluetooth();

        var pairingType = RunningApp.Get<IFoundationConfigurationManager>().PairingType;
        // Both the lessons component's extension and the app's own extension must classify the
        // kept type as a Telecare pairing.
        Assert.True(Component.Telecare.Lessons.Models.PairingTypeExtensions.IsTelecarePairing(pairingType));
        Assert.True(Services.Extensions.PairingTypeExtensions.IsTelecarePairing(pairingType));
        Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
    }

    [Fact]
    public async Task AcousticPairingPlaysThePairingToneForTheChosenBrandAndMakesTheAidsCurrent()
    {
        await Screens.SetupSelection();
        var played = new List<byte[]>();
        // Collects every PCM buffer the audio track plays while the acoustic flow runs.
        void OnOutput(Android.Media.AudioTrack track, byte[] pcm) => played.Add(pcm);
        Android.Media.AudioTrack.Output += OnOutput;
        try
        {
            Phone.Run("tap Hearing aids without Bluetooth");
            Phone.Run("tap Siemens");
            Phone.Run("tap Connect");
            // The tone must have played by the time Connect returns, before the confirmation.
            Assert.NotEmpty(played);
            Phone.Run("tap Yes");
        }
        finally
        {
            Android.Media.AudioTrack.Output -= OnOutput;
        }

        // Sorted, so the order in which the sides are held does not matter.
        Assert.Equal(new[] { Side.Left, Side.Right }, RunningApp.Get<IHearingSystemProvider>().ArcHearingSystem.Sides.OrderBy(side => side));
        Assert.Equal("ConnectionSuccessPage", RunningApp.Top.GetType().Name);
    }

    [Fact]
    public async Task AcousticPairingOffersTheBrandsThatHaveAToneAndTellsWhyTheToneFailed()
    {
        await Screens.SetupSelection();
        Phone.Run("tap Hearing aids without Bluetooth");
        // The offered brands are read from the category page's view model.
        var brands = ((HiCategorySelectionViewModel)RunningApp.Top.BindingContext).Categories;
        Assert.Contains(Brand.Siemens, brands);
        Assert.DoesNotContain(Brand.Fitbit, brands);

        // The phone's volume is too low for the pairing tone, and the app checks it.
        var check = RunningApp.Get<ISoundPlayManager>().GetTonePlayCheck();
        // Forces the tone check to report low volume and sets the volume to 1. The check is saved
        // first and restored in finally; the volume is set back to 10, not to its earlier value.
        RunningApp.Get<ISoundPlayManager>().SetTonePlayCheck(TonePlayCheck.VolumeTooLow);
        RunningApp.Get<IDeviceVolumeManager>().SetVolume(1);
        try
        {
            Phone.Run("tap Siemens");
            Phone.Run("tap Connect");
            Assert.Contains("Connection failed", Phone.Show());
            // The failure dialog names the check's result by its enum name.
            Assert.Contains("VolumeTooLow", Phone.Show());
            Phone.Run("tap OK");
        }
        finally
        {
            RunningApp.Get<ISoundPlayManager>().SetTonePlayCheck(check);
            RunningApp.Get<IDeviceVolumeManager>().SetVolume(10);
        }

        // After OK, the acoustic instructions page is on top again.
        Assert.Equal("AcousticConnectionInstructionPage", RunningApp.Top.GetType().Name);
    }
}
