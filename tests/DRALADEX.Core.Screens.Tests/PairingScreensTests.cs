using Component.Contracts.Models;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.HearingSystem;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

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
        Assert.Equal(PairingType.BleBi, RunningApp.Get<IFoundationConfigurationManager>().PairingType);
        Assert.Equal(2, (await RunningApp.Get<IHearingSystemPersistenceService>().GetStoredIds()).Count);
        Assert.True(RunningApp.Get<IHearingSystemProvider>().BleHearingSystem.IsSelected);
    }

    [Fact]
    public async Task AidsPairedAfterTheTelecareCodeKeepTheTelecarePairing()
    {
        await Screens.SetupSelection();

        Screens.SetUpTelecare();
        Screens.PairBluetooth();

        var pairingType = RunningApp.Get<IFoundationConfigurationManager>().PairingType;
        Assert.True(Component.Telecare.Lessons.Models.PairingTypeExtensions.IsTelecarePairing(pairingType));
        Assert.True(Services.Extensions.PairingTypeExtensions.IsTelecarePairing(pairingType));
        Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
    }

    [Fact]
    public async Task AcousticPairingPlaysThePairingToneForTheChosenBrandAndMakesTheAidsCurrent()
    {
        await Screens.SetupSelection();
        var played = new List<byte[]>();
        void OnOutput(Android.Media.AudioTrack track, byte[] pcm) => played.Add(pcm);
        Android.Media.AudioTrack.Output += OnOutput;
        try
        {
            Phone.Run("tap Hearing aids without Bluetooth");
            Phone.Run("tap Siemens");
            Phone.Run("tap Connect");
            Assert.NotEmpty(played);
            Phone.Run("tap Yes");
        }
        finally
        {
            Android.Media.AudioTrack.Output -= OnOutput;
        }

        Assert.Equal(new[] { Side.Left, Side.Right }, RunningApp.Get<IHearingSystemProvider>().ArcHearingSystem.Sides.OrderBy(side => side));
        Assert.Equal("ConnectionSuccessPage", RunningApp.Top.GetType().Name);
    }
}
