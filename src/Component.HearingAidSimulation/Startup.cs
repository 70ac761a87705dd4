using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Extensions;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation;

public static class Startup
{
    /// <summary>
    /// Registers the simulated hearing systems and their discovery information, device state,
    /// battery, volume, program and mask mode extensions; the database, repositories and creators come from the persistency startup.
    /// </summary>
    public static IContainer AddHearingAidSimulation(this IContainer container)
    {
        container.Register<IFakeHearingSystemRepository, FakeHearingSystemRepository>();
        container.Register<IFakeExtensionFactory<IDeviceStateExtension>, FakeDeviceStateExtensionFactory>();
        container.Register<IFakeExtensionFactory<IBatteryExtension>, FakeBatteryExtensionFactory>();
        container.Register<IFakeExtensionFactory<IDiscoveryInformationExtension>, FakeDiscoveryInformationExtensionFactory>();
        container.Register<IFakeExtensionFactory<IVolumeExtension>, FakeVolumeExtensionFactory>();
        container.Register<IFakeExtensionFactory<IProgramExtension>, FakeProgramExtensionFactory>();
        container.Register<IFakeExtensionFactory<IMaskModeExtension>, FakeMaskModeExtensionFactory>();
        return container;
    }
}
