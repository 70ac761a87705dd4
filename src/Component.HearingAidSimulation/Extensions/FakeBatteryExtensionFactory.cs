/*
 * Creates a FakeBatteryExtension for one hearing system. It resolves the battery repository from
 * the DryIoc container with the hearing system entity as an extra argument, so the repository
 * works on that system's rows. Each call builds a new extension.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Gives a simulated hearing system its battery extension, over that system's rows.
/// </summary>
public class FakeBatteryExtensionFactory : IFakeExtensionFactory<IBatteryExtension>
{
    private readonly IContainer _container;

    public FakeBatteryExtensionFactory(IContainer container)
    {
        _container = container;
    }

    public IBatteryExtension Create(HearingSystemEntity hearingSystem)
        => new FakeBatteryExtension(_container.Resolve<IBatteryRepository>(new object[] { hearingSystem }));
}
