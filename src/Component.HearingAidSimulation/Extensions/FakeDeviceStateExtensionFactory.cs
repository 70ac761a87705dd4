/*
 * Creates a FakeDeviceStateExtension for one hearing system. It resolves the device state
 * repository from the DryIoc container with the hearing system entity passed as an argument, so
 * the repository serves that system's rows. Every call builds a new extension.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Gives a simulated hearing system its device state extension, over that system's rows.
/// </summary>
public class FakeDeviceStateExtensionFactory : IFakeExtensionFactory<IDeviceStateExtension>
{
    private readonly IContainer _container;

    public FakeDeviceStateExtensionFactory(IContainer container)
    {
        _container = container;
    }

    public IDeviceStateExtension Create(HearingSystemEntity hearingSystem)
        => new FakeDeviceStateExtension(_container.Resolve<IDeviceStateRepository>(new object[] { hearingSystem }));
}
