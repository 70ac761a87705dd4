/*
 * Pairs simulated aids and checks what the app keeps from the connection. The stored device
 * information and the lessons configuration must hold the aids' serials, models and brand. The
 * hearing-aid context that crash reports use must carry the connected aids' serials and platforms.
 * These values arrive asynchronously after the connection, so both tests poll with Pairing.Until
 * before asserting.
 */
using Component.Contracts;
using DRALADEX.Core.Interfaces.Services;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;
using Platform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;
using LessonsKeys = Component.Telecare.Lessons.ConfigurationKeys;

namespace DRALADEX.Core.HearingSystem.Tests;

/// <summary>What the app keeps of the paired aids once they are connected: their device data and the crash reports' context.</summary>
public class DeviceDataTests
{
    [Fact]
    public async Task ThePairedAidsModelsAndMakerAreKeptForTheLessonsRatingsAndTheWearingTime()
    {
        // The asserts below rely on index 0 of the new pair being the left aid and index 1 the
        // right one.
        await Pairing.ToSetup();
        var aids = HearingAid.Pair();

        Assert.Contains("(ConnectionSuccessPage)", await Pairing.ThroughScreens(aids));

        var configuration = StartedApp.Get<IConfigurationService>();
        var stored = StartedApp.Get<IDeviceInformationManager>();
        // The sides are kept in turn.
        await Pairing.Until(() => stored.SerialNumberLeft == aids[0].Serial && stored.SerialNumberRight == aids[1].Serial);
        var left = await configuration.GetConfiguration(LessonsKeys.LeftHearingDeviceData);
        // The brand is read back from the connected system's own discovery information, not from
        // the simulated aid. The assert therefore compares what the app stored with what the app
        // itself sees.
        var brand = (await StartedApp.Get<IHearingSystemProvider>().BleHearingSystem.DiscoveryInformation().GetBrandAsync(Side.Left, default)).ToString();
        Assert.Equal((aids[0].ModelNumber, brand), (left.Model, left.Manufacturer));
        Assert.Equal((aids[0].Serial, aids[1].Serial, aids[0].ModelNumber, aids[1].ModelNumber, brand),
            (stored.SerialNumberLeft, stored.SerialNumberRight, stored.ModelNumberLeft, stored.ModelNumberRight, stored.ManufacturerName));
        // These two taps leave the connection success page and then the program selector, as the
        // other pairing flows do.
        StartedApp.App.Run("tap Continue");
        StartedApp.App.Run("tap Continue");
    }

    [Fact]
    public async Task CrashReportsTellOfTheConnectedAids()
    {
        await Pairing.AtHome();
        var aids = StartedApp.Get<IHearingSystemProvider>().BleHearingSystem;
        var context = StartedApp.Get<IHearingAidContextProvider>().HearingAidContext;

        // Only the right serial is polled. The left serial and both platforms are then asserted
        // together, so a context that fills the left side last would fail here.
        await Pairing.Until(() => context.SerialNumberRight == aids.DiscoveryInformation().GetSerialNumber(Side.Right));
        Assert.Equal((aids.DiscoveryInformation().GetSerialNumber(Side.Left), Platform.D13, Platform.D13), (context.SerialNumberLeft, context.PlatformLeft, context.PlatformRight));
    }
}
