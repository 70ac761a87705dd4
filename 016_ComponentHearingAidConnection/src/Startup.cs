/*
 * Registers this module's view models and services, and offers static methods that set or clear
 * the fake hearing systems held in FakeHearingSystems. The provider is registered once as a
 * concrete singleton and then mapped to its three interfaces, so every consumer shares one
 * instance and its change events. Fake BLE results must be set before ScanPageViewModel is first
 * resolved, because it is a singleton and copies them only in its constructor.
 */
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidConnection.Models;
using Component.HearingAidConnection.Services;
using Component.HearingAidConnection.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidConnection;

public static class Startup
{
    #region Public Methods

    /// <summary>
    /// 	Startup configuration
    /// </summary>
    /// <param name="serviceProvider"></param>
    public static void Configure(IServiceProvider serviceProvider)
    {
    }

    /// <summary>
    /// Configure the services
    /// </summary>
    /// <param name="services"></param>
    public static void ConfigureServices(IServiceCollection services)
    {
        // As singletons, the view models keep their state, such as the discovered list and
        // cancellation sources, across navigations.
        services.AddSingleton<ScanPageViewModel>();
        services.AddSingleton<ReconnectPageViewModel>();
        services.AddSingleton<HearingSystemProvider>();
        // Resolving the concrete registration, rather than registering the type again, makes this
        // interface return the same instance as the other two.
        services.AddSingleton<IInternalHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
        services.AddSingleton<IBleHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
        services.AddSingleton<IArcHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
        services.AddSingleton<IBleHearingSystemPersistenceService, BleHearingSystemPersistenceService>();
    }

    public static void DeleteFakeArcHearingSystem()
    {
        FakeHearingSystems.FakeArcHearingSystem = null;
    }

    public static void DeleteFakeBleHearingSystems()
    {
        FakeHearingSystems.FakeBleHearingSystems = null;
    }

    public static void SetFakeArcHearingSystem(RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem arcHearingSystem)
    {
        FakeHearingSystems.FakeArcHearingSystem = arcHearingSystem;
    }

    public static void SetFakeBleHearingSystems(params IDiscoveryResult[] bleHearingSystemFakes)
    {
        // ToList copies the array, so later changes to the caller's array do not affect the stored
        // list.
        FakeHearingSystems.FakeBleHearingSystems = bleHearingSystemFakes.ToList();
    }

    #endregion Public Methods
}
