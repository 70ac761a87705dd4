using Component.Contracts;
using Component.HearingAidConnection;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidConnection.Models;
using Component.HearingAidConnection.Services;
using Component.HearingAidConnection.ViewModels;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;
using static PairedAids;
using static StartedApp;

namespace Component.HearingAidConnection.Tests;

/// <summary>044's scan and reconnect pages with 016's view models, as the app opens them by path.</summary>
public class HearingAidConnectionTests
{
    private static readonly IConfigurationService Config = Get<IConfigurationService>();

    /// <summary>The scan page's entry for the pair; the aids of the app's pairing are in reach too.</summary>
    private static DiscoveryResult? Listed(ScanPageViewModel scan, HearingAid[] pair)
    {
        DiscoveryResult? listed = null;
        App.Looper.Invoke(() => listed = scan.DiscoveredHearingAids.FirstOrDefault(result => result.HearingSystem.HasSide(Side.Left)
            && result.HearingSystem.DiscoveryInformation().GetGuid(Side.Left) == pair[0].Radio.Id));
        return listed;
    }

    [Fact]
    public async Task Scanning_starts_on_arrival_and_selecting_stores_the_ids_and_opens_the_configured_page()
    {
        Home();
        var pair = HearingAid.Pair();
        foreach (var aid in pair)
            aid.ComeIntoReach();
        await Config.SetConfiguration(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection, DraladexViewPaths.HomePage);

        OnMainThread(() => Get<INavigationService>().NavigateAsync(PageKeys.ScanPage));
        var scan = Get<ScanPageViewModel>();
        await Eventually(() => Listed(scan, pair)?.IsComplete == true);
        Assert.True(scan.IsScanning);
        var listed = Listed(scan, pair)!;
        OnMainThread(() => scan.SelectCommand.ExecuteAsync(listed));

        Assert.Same(listed.HearingSystem, Selected);
        Assert.True(Selected.IsSelected);
        Assert.Equal(new Dictionary<Side, Guid> { [Side.Left] = pair[0].Radio.Id, [Side.Right] = pair[1].Radio.Id },
            await Get<IBleHearingSystemPersistenceService>().GetStoredIds());
        await Eventually(() => Front.Contains("(HomePage)"));
        await Eventually(() => !scan.IsScanning && !Get<IDiscovery>().IsDiscovering);
    }

    [Fact]
    public async Task Reconnecting_selects_the_stored_system_and_a_stored_aid_out_of_reach_leads_back_to_the_scan()
    {
        Home();
        var stored = Selected;
        var persistence = Get<IBleHearingSystemPersistenceService>();
        await persistence.StoreHearingSystem(stored);
        await Config.SetConfiguration(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection, DraladexViewPaths.HomePage);

        OnMainThread(() => Get<INavigationService>().SetRootView(PageKeys.ReconnectPage));
        await Eventually(() => Selected != stored && Front.Contains("(HomePage)"));

        Assert.True(Selected.IsSelected);
        Assert.Equal(stored.DiscoveryInformation().GetGuid(Side.Left), Selected.DiscoveryInformation().GetGuid(Side.Left));

        // An aid that was never bonded with the phone.
        await Config.SetConfiguration(ConfigurationKeys.RightHearingAidGuid, new HearingAid().Radio.Id);
        OnMainThread(() => Get<INavigationService>().SetRootView(PageKeys.ReconnectPage));
        await Eventually(() => Front.Contains("(ScanPage)"));
        Assert.Empty(await persistence.GetStoredIds());
        // The scan that started on arrival is stopped with the scan button.
        var scan = Get<ScanPageViewModel>();
        await Eventually(() => scan.IsScanning);
        OnMainThread(() => scan.StartScanCommand.ExecuteAsync(null!));
        await Eventually(() => !scan.IsScanning && !Get<IDiscovery>().IsDiscovering);
        Home();
    }
}
