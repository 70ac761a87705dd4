using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Services;

namespace Component.Core.MAUI.Tests;

public class ServicesTests
{
    private sealed record Account(string Name, int Level);

    private static readonly ConfigurationKey<Account> AccountKey = new("Tests", "Account", new Account("none", 0));

    [Fact]
    public async Task ConfigurationIsStoredAsJsonAndOnlyARealChangeIsAnnounced()
    {
        var service = new ConfigurationService(new InMemoryPreferences());
        var changes = new List<Account>();
        service.ConfigurationChanged += (_, e) => { if (e.TryGetValue(AccountKey, out var value)) changes.Add(value); };

        Assert.Equal("none", (await service.GetConfiguration(AccountKey)).Name);
        await service.SetConfiguration(AccountKey, new Account("ann", 2));
        await service.SetConfiguration(AccountKey, new Account("ann", 2));

        Assert.Equal(new Account("ann", 2), await service.GetConfiguration(AccountKey));
        Assert.Equal(new[] { new Account("ann", 2) }, changes);
        Assert.True(await service.DeleteConfiguration(AccountKey));
        Assert.False(await service.ContainsConfiguration(AccountKey));
        Assert.False(await service.DeleteConfiguration(AccountKey));
    }

    [Fact]
    public async Task SecureConfigurationRoundTripsAndFallsBackToTheDefault()
    {
        var service = new SecureConfigurationService(new InMemorySecureStorage());

        await service.SetConfiguration(AccountKey, new Account("bob", 1));
        Assert.Equal(new Account("bob", 1), await service.GetConfiguration(AccountKey));
        Assert.True(await service.RemoveConfiguration(AccountKey));
        Assert.Equal(AccountKey.DefaultValue, await service.GetConfiguration(AccountKey));
    }

    [Fact]
    public async Task OnlyFullInternetAccessCountsAsConnected()
    {
        var connectivity = new FakeConnectivity();
        var watchdog = new InternetConnectivityWatchdog(connectivity);
        var states = new List<InternetConnectivityState>();
        watchdog.InternetConnectivityChanged += (_, state) => states.Add(state);

        connectivity.Change(NetworkAccess.Internet);
        Assert.True(await watchdog.IsInternetConnected());
        connectivity.Change(NetworkAccess.ConstrainedInternet);
        Assert.False(await watchdog.IsInternetConnected());

        Assert.Equal(new[] { InternetConnectivityState.Connected, InternetConnectivityState.Disconnected }, states);
    }

    [Theory]
    [InlineData(720, 1280, true)]
    [InlineData(800, 1280, false)]
    [InlineData(720, 1920, false)]
    public void ADeviceIsSmallOnlyWhenBothSidesFit(double width, double height, bool small)
    {
        var service = new DeviceInformationService(() => new DisplayInfo(width, height, 2, DisplayOrientation.Portrait, DisplayRotation.Rotation0));
        Assert.Equal(small, service.IsSmallDevice());
    }
}
