using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidConnection.Services;
using Component.HearingAidConnection.ViewModels;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using BleHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;

namespace Component.HearingAidConnection.Tests;

public class HearingAidConnectionTests
{
    [Fact]
    public async Task ScanningStartsOnArrivalAndSelectingStoresTheIdsAndOpensTheConfiguredPage()
    {
        var phone = new Phone();
        var aid = new FakeHearingSystem(Side.Right);
        phone.Discovery.Results.Add(new FakeDiscoveryResult(7, aid, IsComplete: true));
        await phone.Config.SetConfiguration(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection, "/home");
        var changes = new List<(BleHearingSystem Old, BleHearingSystem New)>();
        phone.Get<IBleHearingSystemProvider>().BleHearingSystemChanged += (_, e) => changes.Add((e.OldHearingSystem, e.NewHearingSystem));

        await phone.Get<INavigationService>().SetRootView(PageKeys.ScanPage);
        var scan = (ScanPageViewModel)Phone.Shown.BindingContext;
        await Phone.Eventually(() => scan.DiscoveredHearingAids.Count == 1);
        Assert.True(scan.IsScanning);
        await scan.SelectCommand.ExecuteAsync(scan.DiscoveredHearingAids[0]);

        Assert.Same(aid, phone.Get<IBleHearingSystemProvider>().BleHearingSystem);
        Assert.Equal((null, aid), Assert.Single(changes));
        // A right-only system stores only the right id.
        Assert.Equal(new Dictionary<Side, Guid> { [Side.Right] = FakeHearingSystem.RightId },
            await phone.Get<IBleHearingSystemPersistenceService>().GetStoredIds());
        Assert.Same(phone.Home, Phone.Shown);
        await Phone.Eventually(() => !scan.IsScanning && !phone.Discovery.IsDiscovering);
    }

    [Fact]
    public async Task TheScanButtonTogglesAndOnlyCompleteResultsCanBeSelected()
    {
        var phone = new Phone();
        phone.Discovery.Results.Add(new FakeDiscoveryResult(1, new FakeHearingSystem(Side.Left), IsComplete: false));
        var scan = phone.Get<ScanPageViewModel>();

        var scanning = scan.StartScanCommand.ExecuteAsync(null!);
        await Phone.Eventually(() => scan.IsScanning && scan.ButtonText == "Stop scan");
        Assert.False(scan.SelectCommand.CanExecute(scan.DiscoveredHearingAids.Single()));
        await scan.StartScanCommand.ExecuteAsync(null!);
        await scanning;

        Assert.False(scan.IsScanning);
        Assert.False(phone.Discovery.IsDiscovering);
        Assert.Equal("Start scan", scan.ButtonText);
    }

    [Fact]
    public async Task ReconnectingSelectsTheStoredSystemAndOpensTheConfiguredPage()
    {
        var phone = new Phone();
        var aids = new FakeHearingSystem(Side.Left, Side.Right);
        await phone.Get<IBleHearingSystemPersistenceService>().StoreHearingSystem(aids);
        await phone.Config.SetConfiguration(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection, "/home");
        phone.Discovery.Bonded = aids;

        await phone.Get<INavigationService>().SetRootView(PageKeys.ReconnectPage);
        await Phone.Eventually(() => Phone.Shown == phone.Home);

        Assert.Same(aids, phone.Get<IBleHearingSystemProvider>().BleHearingSystem);
        Assert.Equal(new Dictionary<Side, Guid> { [Side.Left] = FakeHearingSystem.LeftId, [Side.Right] = FakeHearingSystem.RightId },
            phone.Discovery.AskedFor);
    }
}
