using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidConnection.Models;
using Component.HearingAidConnection.Services;
using Component.HearingAidConnection.ViewModels;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using BleHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;

namespace Component.HearingAidConnection.Tests;

public class HearingAidConnectionTests
{
    /// <summary>The scan page's entry for this aid; the aids of earlier tests are still in reach.</summary>
    private static DiscoveryResult? Listed(ScanPageViewModel scan, HearingAid aid) =>
        scan.DiscoveredHearingAids.ToList().FirstOrDefault(result => result.HearingSystem.HasSide(Side.Right) &&
            result.HearingSystem.DiscoveryInformation().GetGuid(Side.Right) == aid.Radio.Id);

    [Fact]
    public async Task ScanningStartsOnArrivalAndSelectingStoresTheIdsAndOpensTheConfiguredPage()
    {
        var phone = new Phone();
        var aid = new HearingAid(Side.Right, binauralId: 0);
        PhoneRadio.Radio.Adapter.AddDevice(aid.Radio);
        await phone.Config.SetConfiguration(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection, "/home");
        var changes = new List<(BleHearingSystem Old, BleHearingSystem New)>();
        phone.Get<IBleHearingSystemProvider>().BleHearingSystemChanged += (_, e) => changes.Add((e.OldHearingSystem, e.NewHearingSystem));

        await phone.Get<INavigationService>().SetRootView(PageKeys.ScanPage);
        var scan = (ScanPageViewModel)Phone.Shown.BindingContext;
        await Phone.Eventually(() => Listed(scan, aid)?.IsComplete == true);
        Assert.True(scan.IsScanning);
        var listed = Listed(scan, aid)!;
        await scan.SelectCommand.ExecuteAsync(listed);

        Assert.Same(listed.HearingSystem, phone.Get<IBleHearingSystemProvider>().BleHearingSystem);
        Assert.True(listed.HearingSystem.IsSelected);
        Assert.Equal((null, listed.HearingSystem), Assert.Single(changes));
        // A right-only system stores only the right id.
        Assert.Equal(new Dictionary<Side, Guid> { [Side.Right] = aid.Radio.Id },
            await phone.Get<IBleHearingSystemPersistenceService>().GetStoredIds());
        Assert.Same(phone.Home, Phone.Shown);
        await Phone.Eventually(() => !scan.IsScanning && !phone.Get<IDiscovery>().IsDiscovering);
    }

    [Fact]
    public async Task TheScanButtonTogglesAndOnlyCompleteResultsCanBeSelected()
    {
        var phone = new Phone();
        // One side of a binaural pair, whose partner is not in reach.
        var aid = new HearingAid(Side.Right, binauralId: 301);
        PhoneRadio.Radio.Adapter.AddDevice(aid.Radio);
        var scan = phone.Get<ScanPageViewModel>();

        var scanning = scan.StartScanCommand.ExecuteAsync(null!);
        await Phone.Eventually(() => scan.IsScanning && scan.ButtonText == "Stop scan" && Listed(scan, aid) != null);
        Assert.False(scan.SelectCommand.CanExecute(Listed(scan, aid)));
        await scan.StartScanCommand.ExecuteAsync(null!);
        await scanning;

        Assert.False(scan.IsScanning);
        Assert.False(phone.Get<IDiscovery>().IsDiscovering);
        Assert.Equal("Start scan", scan.ButtonText);
    }

    [Fact]
    public async Task ReconnectingSelectsTheStoredSystemAndOpensTheConfiguredPage()
    {
        var phone = new Phone();
        var aid = new HearingAid(Side.Right, binauralId: 0);
        PhoneRadio.Radio.Adapter.AddDevice(aid.Radio);
        // Paired with the phone earlier.
        aid.Radio.NativeDevice.CreateBond();
        await phone.Config.SetConfiguration(ConfigurationKeys.RightHearingAidGuid, aid.Radio.Id);
        await phone.Config.SetConfiguration(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection, "/home");

        await phone.Get<INavigationService>().SetRootView(PageKeys.ReconnectPage);
        await Phone.Eventually(() => Phone.Shown == phone.Home);

        var reconnected = phone.Get<IBleHearingSystemProvider>().BleHearingSystem;
        Assert.True(reconnected.IsSelected);
        Assert.Equal(aid.Radio.Id, reconnected.DiscoveryInformation().GetGuid(Side.Right));
    }
}
