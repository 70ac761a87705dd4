/*
 * Checks the app's platform services: configuration storage and its change event, secure storage,
 * dispatch to the UI thread, the connectivity watchdog and the small-device check. The
 * configuration tests share one typed key whose record value compares by content.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Services;
using static StartedApp;

namespace Component.Core.MAUI.Tests;

public class ServicesTests
{
    private sealed record Account(string Name, int Level);

    /// <summary>
    /// Key in the Tests section with Account("none", 0) as the value returned when nothing is
    /// stored.
    /// </summary>
    private static readonly ConfigurationKey<Account> AccountKey = new("Tests", "Account", new Account("none", 0));

    [Fact]
    public async Task Configuration_is_kept_in_the_phone_and_only_a_real_change_is_announced()
    {
        var configuration = Get<IConfigurationService>();
        var changes = new List<Account>();
        // Only changes to AccountKey are recorded.
        configuration.ConfigurationChanged += (_, e) => { if (e.TryGetValue(AccountKey, out var value)) changes.Add(value); };

        Assert.Equal("none", (await configuration.GetConfiguration(AccountKey)).Name);
        await configuration.SetConfiguration(AccountKey, new Account("ann", 2));
        // The second set stores an equal record; records compare by value, so no second change is
        // announced.
        await configuration.SetConfiguration(AccountKey, new Account("ann", 2));
        Assert.Equal(new[] { new Account("ann", 2) }, changes);
        // Deleting reports true, and afterwards the key is no longer present.
        Assert.True(await configuration.DeleteConfiguration(AccountKey));
        Assert.False(await configuration.ContainsConfiguration(AccountKey));
    }

    [Fact]
    public async Task Secure_configuration_is_kept_until_removed()
    {
        var secure = Get<ISecureConfigurationService>();
        await secure.SetConfiguration(AccountKey, new Account("bob", 1));
        Assert.Equal(new Account("bob", 1), await secure.GetConfiguration(AccountKey));
        Assert.True(await secure.RemoveConfiguration(AccountKey));
        // After removal, the key's default value is returned.
        Assert.Equal(AccountKey.DefaultValue, await secure.GetConfiguration(AccountKey));
    }

    [Fact]
    public async Task Work_for_the_ui_thread_runs_on_the_apps_main_thread()
    {
        var mainThread = 0;
        // Records the id of the thread the app's looper runs on.
        App.Looper.Invoke(() => mainThread = System.Environment.CurrentManagedThreadId);
        var workThread = 0;

        // Called from a pool thread so the work really has to move to the UI thread.
        await Task.Run(() => Get<IUiThreadService>().ExecuteOnUiThread(() => workThread = System.Environment.CurrentManagedThreadId));

        Assert.Equal(mainThread, workThread);
    }

    [Fact]
    public async Task The_connectivity_watchdog_follows_the_phones_network()
    {
        var watchdog = Get<IInternetConnectivityWatchdog>();
        var states = new List<InternetConnectivityState>();
        watchdog.InternetConnectivityChanged += (_, state) => states.Add(state);

        App.Network(true);
        Assert.True(await watchdog.IsInternetConnected());
        App.Network(false);
        Assert.False(await watchdog.IsInternetConnected());

        // One Connected and one Disconnected event, in the order the network changed.
        Assert.Equal(new[] { InternetConnectivityState.Connected, InternetConnectivityState.Disconnected }, states);
    }

    [Theory]
    [InlineData(720, 1280, true)]
    [InlineData(800, 1280, false)]
    [InlineData(720, 1920, false)]
    public void A_device_is_small_only_when_both_sides_fit(double width, double height, bool small)
    {
        var service = new DeviceInformationService(() => new DisplayInfo(width, height, 2, DisplayOrientation.Portrait, DisplayRotation.Rotation0));
        Assert.Equal(small, service.IsSmallDevice());
    }
}
