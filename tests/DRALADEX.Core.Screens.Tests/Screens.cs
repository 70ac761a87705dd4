using DRALADEX.Core.ViewModels.PairingSetup;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Screens.Tests;

/// <summary>Walks the Bluetooth pairing screens as the user does.</summary>
internal static class Screens
{
    private static int _binauralId = 900;

    public static int NextBinauralId() => Interlocked.Increment(ref _binauralId);

    /// <summary>
    /// From the setup selection through the instructions to the found aids; selects the result
    /// that holds all the given aids and returns it once the pairing page has led on.
    /// </summary>
    public static async Task<IDiscoveryResult> PairAsync(params HearingAid[] aids)
    {
        await App.Shown<SetupSelectionViewModel>().BluetoothCommand.ExecuteAsync(null);
        await App.Shown<BLEInstructionsPageViewModel>().ContinueCommand.ExecuteAsync(null);
        var devices = App.Shown<DiscoveredDevicesPageViewModel>();
        foreach (var aid in aids) App.Radio.Adapter.AddDevice(aid.Radio);

        var result = await WaitForAsync(() => devices.DiscoveredDevices.FirstOrDefault(r => r.IsComplete
            && aids.All(aid => r.HearingSystem.Sides.Any(side => r.HearingSystem.DiscoveryInformation().GetGuid(side) == aid.Radio.Id))));
        await devices.SelectCommand.ExecuteAsync(result);
        return result;
    }

    public static async Task<T> WaitForAsync<T>(Func<T?> value) where T : class
    {
        for (var i = 0; i < 200; i++)
        {
            if (value() is { } found) return found;
            await Task.Delay(50);
        }

        throw new TimeoutException();
    }
}
