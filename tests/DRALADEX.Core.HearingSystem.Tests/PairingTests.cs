using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace DRALADEX.Core.HearingSystem.Tests;

public class PairingTests
{
    [Fact]
    public async Task UnpairingClearsTheStoredPairingAndTheProvidedHearingSystem_AndTheAppThenStartsAtTheSetup()
    {
        await Pairing.AtHome();
        var provider = StartedApp.Get<IHearingSystemProvider>();
        var paired = provider.BleHearingSystem;

        StartedApp.OnMainThread(() => StartedApp.Get<IDraladexUnpairingService>().UnpairAsync(default));

        Assert.Null(provider.BleHearingSystem);
        Assert.False(paired.IsSelected);
        Assert.Equal(PairingType.None, StartedApp.Get<IFoundationConfigurationManager>().PairingType);
        Assert.Empty(await StartedApp.Get<IHearingSystemPersistenceService>().GetStoredIds());
        StartedApp.OnMainThread(() => StartedApp.Get<IAppLaunchManager>().InitiateLaunchSequence());
        Assert.Contains("(SetupSelectionPage)", StartedApp.Front);
    }

    [Fact]
    public async Task APairingWhileThePhonesBluetoothIsOffIsReportedAsFailed_AndNothingIsStored()
    {
        await Pairing.ToSetup();
        // The phone reports its Bluetooth state on the main thread.
        void Bluetooth(BluetoothState state) => StartedApp.App.Looper.Invoke(() => ((BluetoothLE)CrossBluetoothLE.Current).State = state);
        string shown;
        try
        {
            // The user selects the aids found just as the phone's Bluetooth goes off.
            shown = await Pairing.ThroughScreens(HearingAid.Pair(), () => Bluetooth(BluetoothState.Off));
        }
        finally
        {
            Bluetooth(BluetoothState.On);
        }

        Assert.Contains("(BLEPairingFailedPage)", shown);
        Assert.Null(StartedApp.Get<IHearingSystemProvider>().BleHearingSystem);
        Assert.Equal(PairingType.None, StartedApp.Get<IFoundationConfigurationManager>().PairingType);
        Assert.Empty(await StartedApp.Get<IHearingSystemPersistenceService>().GetStoredIds());
        StartedApp.App.Run("tap Try again");
        Assert.Contains("(SetupSelectionPage)", StartedApp.Front);
    }
}

/// <summary>Brings the started app to the pairing state a test needs, through the app's own screens and services.</summary>
internal static class Pairing
{
    /// <summary>Paired and at home: where a test left the app unpaired, a new pair of aids is paired through the screens.</summary>
    public static async Task AtHome()
    {
        if (StartedApp.Get<IFoundationConfigurationManager>().PairingType == PairingType.None)
        {
            await ToSetup();
            Assert.Contains("(ConnectionSuccessPage)", await ThroughScreens(HearingAid.Pair()));
            StartedApp.App.Run("tap Continue");
            StartedApp.App.Run("tap Continue");
        }

        StartedApp.Home();
    }

    /// <summary>Unpaired, at the setup selection, where the app starts without a pairing.</summary>
    public static async Task ToSetup()
    {
        StartedApp.OnMainThread(() => StartedApp.Get<IDraladexUnpairingService>().UnpairAsync(default));
        StartedApp.OnMainThread(() => StartedApp.Get<IAppLaunchManager>().InitiateLaunchSequence());
        await Until(() => StartedApp.Front.Contains("(SetupSelectionPage)"));
    }

    /// <summary>
    /// From the setup selection, the Bluetooth pairing of these aids once they are in reach: the Select button of
    /// their row in the list of aids found. Returns the page header shown when the pairing is done.
    /// </summary>
    public static async Task<string> ThroughScreens(HearingAid[] aids, Action? beforeSelect = null)
    {
        foreach (var aid in aids)
            aid.ComeIntoReach();
        StartedApp.App.Run("tap Bluetooth hearing aids");
        StartedApp.App.Run("tap Continue");
        DiscoveredDevicesPageViewModel list = null!;
        IDiscoveryResult? found = null;
        await Until(() =>
        {
            StartedApp.App.Looper.Invoke(() =>
            {
                list = (DiscoveredDevicesPageViewModel)StartedApp.App.Screen.CurrentPage.BindingContext;
                found = list.DiscoveredDevices.FirstOrDefault(result => result.IsComplete && aids.All(aid =>
                    result.HearingSystem.Sides.Any(side => result.HearingSystem.DiscoveryInformation().GetSerialNumber(side) == aid.Serial)));
            });
            return found != null;
        });
        beforeSelect?.Invoke();
        StartedApp.App.Looper.Invoke(() => list.SelectCommand.Execute(found));
        await Until(() => StartedApp.Front is var front && (front.Contains("(ConnectionSuccessPage)") || front.Contains("(BLEPairingFailedPage)")));
        return StartedApp.Front;
    }

    /// <summary>Polls until the condition holds, for up to 60 s (the phone's main thread may lag on a loaded machine).</summary>
    public static async Task Until(Func<bool> condition)
    {
        for (var end = DateTime.UtcNow.AddSeconds(60); !condition(); await Task.Delay(50))
        {
            if (DateTime.UtcNow > end)
                Assert.Fail("Waited in vain; the screen:\n" + StartedApp.App.Show());
        }
    }
}
