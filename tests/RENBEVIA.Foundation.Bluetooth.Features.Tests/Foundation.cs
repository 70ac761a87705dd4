using DryIoc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Locator.DryIoc;

// The phone's radio (CrossBluetoothLE.Current) is process-wide, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

/// <summary>
/// The parts started once per process as 045's bootstrapper does: 058's Bluetooth.Init, HeadsetMode and Wellbeing
/// Init, HearingAsAService Init (no caller in the tree), and 001's DataCollectionBase.Init; then the
/// locator-initialized listeners. The logger factory comes from the app's service collection (045), not started here.
/// </summary>
internal static class Foundation
{
    public static readonly DryIocLocatorAdapter Locator = Start();

    private static DryIocLocatorAdapter Start()
    {
        var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
            .With(FactoryMethod.ConstructorWithResolvableArguments));
        var locator = new DryIocLocatorAdapter(container);
        Droid.Bluetooth.Init(locator, locator);
        locator.RegisterInstance<ILoggerFactory>(NullLoggerFactory.Instance);
        HeadsetMode.HeadsetMode.Init(locator);
        Wellbeing.Wellbeing.Init(locator);
        HearingAsAService.HearingAsAService.Init(locator);
        Apps.Component.DataCollection.DataCollectionBase.Init(locator);
        foreach (var listener in locator.GetAllOnInitializedListener())
            listener(locator);
        return locator;
    }

    /// <summary>The aids' hearing system, discovered and selected through 058 (tests/Shared).</summary>
    public static Task<IHearingSystem> ConnectAsync(params HearingAid[] aids) =>
        HearingAids.ConnectAsync(Locator.Resolve<IDiscovery>(), aids);
}
