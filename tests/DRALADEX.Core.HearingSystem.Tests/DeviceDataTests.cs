using Component.Contracts;
using DRALADEX.Core.Interfaces.Services;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using Platform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;
using LessonsKeys = Component.Telecare.Lessons.ConfigurationKeys;

namespace DRALADEX.Core.HearingSystem.Tests;

/// <summary>What the app keeps of the paired aids once they are connected: their device data and the crash reports' context.</summary>
public class DeviceDataTests
{
    [Fact]
    public async Task ThePairedAidsModelsAndMakerAreKeptForTheLessonsRatingsAndTheWearingTime()
    {
        await Pairing.ToSetup();
        var aids = HearingAid.Pair();
        // Aids whose device information names their model (Model Number, 0x2A24).
        foreach (var (aid, model) in aids.Zip(new[] { "Model L", "Model R" }))
            aid.Radio.Services.Single(service => service.Id == Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb"))
                .AddCharacteristic(Guid.Parse("00002a24-0000-1000-8000-00805f9b34fb"), CharacteristicPropertyType.Read, System.Text.Encoding.UTF8.GetBytes(model));

        Assert.Contains("(ConnectionSuccessPage)", await Pairing.ThroughScreens(aids));

        var configuration = StartedApp.Get<IConfigurationService>();
        await Pairing.Until(() => configuration.GetConfiguration(LessonsKeys.RightHearingDeviceData).Result?.Model == "Model R");
        var left = await configuration.GetConfiguration(LessonsKeys.LeftHearingDeviceData);
        var stored = StartedApp.Get<IDeviceInformationManager>();
        var brand = (await StartedApp.Get<IHearingSystemProvider>().BleHearingSystem.DiscoveryInformation().GetBrandAsync(Side.Left, default)).ToString();
        Assert.Equal(("Model L", brand), (left.Model, left.Manufacturer));
        Assert.Equal((aids[0].Serial, aids[1].Serial, "Model L", "Model R", brand),
            (stored.SerialNumberLeft, stored.SerialNumberRight, stored.ModelNumberLeft, stored.ModelNumberRight, stored.ManufacturerName));
        StartedApp.App.Run("tap Continue");
        StartedApp.App.Run("tap Continue");
    }

    [Fact]
    public async Task CrashReportsTellOfTheConnectedAids()
    {
        await Pairing.AtHome();
        var aids = StartedApp.Get<IHearingSystemProvider>().BleHearingSystem;
        var context = StartedApp.Get<IHearingAidContextProvider>().HearingAidContext;

        await Pairing.Until(() => context.SerialNumberRight == aids.DiscoveryInformation().GetSerialNumber(Side.Right));
        Assert.Equal((aids.DiscoveryInformation().GetSerialNumber(Side.Left), Platform.D13, Platform.D13), (context.SerialNumberLeft, context.PlatformLeft, context.PlatformRight));
    }
}
