using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Plugin.BLE;

// The phone's radio (CrossBluetoothLE.Current) is process-wide, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENBEVIA.Foundation.Bluetooth.Tests;

/// <summary>
/// Bluetooth.Init as the app's bootstrapper runs it, once per process, on a container built with the
/// app's rules; then the locator-initialized listeners run.
/// </summary>
internal static class Foundation
{
    private static readonly Lazy<DryIocLocatorAdapter> Instance = new(() =>
    {
        var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
            .With(FactoryMethod.ConstructorWithResolvableArguments));
        var locator = new DryIocLocatorAdapter(container);
        Droid.Bluetooth.Init(locator, locator);
        foreach (var listener in locator.GetAllOnInitializedListener())
            listener(locator);
        return locator;
    });

    public static T Resolve<T>() where T : class => Instance.Value.Resolve<T>();

    public static BluetoothLE Radio => (BluetoothLE)CrossBluetoothLE.Current;

    /// <summary>The aid's hearing system, discovered and selected as the app does (tests/Shared).</summary>
    public static async Task<IHearingSystemInternal> ConnectAsync(HearingAid aid) =>
        (IHearingSystemInternal)await HearingAids.ConnectAsync(Resolve<IDiscovery>(), aid);
}
