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

/// <summary>044's scan page with 016's view model, as the app opens it by path.</summary>
public class HearingAidConnectionTests
{
    private static readonly IConfigurationService Config = Get<IConfigurationService>();

    [Fact]
    public async Task Selecting_a_discovered_system_on_the_scan_page_stores_its_ids_and_opens_the_configured_page()
    {
        Home();
        await Config.SetConfiguration(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection, DraladexViewPaths.HomePage);
        OnMainThread(() => Get<INavigationService>().NavigateAsync(PageKeys.ScanPage));
        // The page's own scan does not start on this phone (see the README); the app's discovery finds the pair.
        var pair = HearingAid.Pair();
        var found = new DiscoveryResult(await HearingAids.DiscoverAsync(Get<IDiscovery>(), pair));
        var scan = Get<ScanPageViewModel>();
        Assert.True(scan.SelectCommand.CanExecute(found));

        App.Looper.Invoke(() => _ = scan.SelectCommand.ExecuteAsync(found));

        await Eventually(() => Selected == found.HearingSystem);
        Assert.True(Selected.IsSelected);
        // The ids are stored once the system's listeners have heard of it.
        var ids = new Dictionary<Side, Guid> { [Side.Left] = pair[0].Radio.Id, [Side.Right] = pair[1].Radio.Id };
        await Eventually(() => Get<IBleHearingSystemPersistenceService>().GetStoredIds().GetAwaiter().GetResult() is var stored && stored.Count == 2 && stored.All(id => ids[id.Key] == id.Value));
        await Eventually(() => Front.Contains("(HomePage)"));
    }

    [Fact]
    public async Task The_reconnect_page_reconnects_the_stored_system_and_deleting_it_goes_back_to_scan()
    {
        Home();
        await Config.SetConfiguration(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection, DraladexViewPaths.HomePage);
        var persistence = Get<IBleHearingSystemPersistenceService>();
        var stored = await persistence.GetStoredIds();
        var before = Selected;

        App.Looper.Dispatch(() => Get<INavigationService>().NavigateAsync(PageKeys.ReconnectPage));

        // The bonded aids are read again through the radio and the system built from them is selected.
        await Eventually(() => Selected != before && Selected.IsSelected);
        Assert.Equal(stored.Values, new[] { Side.Left, Side.Right }.Select(side => Selected.DiscoveryInformation().GetGuid(side)));
        await Eventually(() => Front.Contains("(HomePage)"));

        // With no page to go on to, the user stays on the reconnect page and deletes the stored system there.
        await Config.SetConfiguration(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection, string.Empty);
        try
        {
            OnMainThread(() => Get<INavigationService>().NavigateAsync(PageKeys.ReconnectPage));
            await Eventually(() => !Get<ReconnectPageViewModel>().IsScanning);
            App.Run("tap Delete stored HIs");
            await Eventually(() => Front.Contains("(ScanPage)"));
            Assert.Empty(await persistence.GetStoredIds());
        }
        finally
        {
            await persistence.StoreHearingSystem(Selected);
        }
    }
}
