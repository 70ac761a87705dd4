/*
 * Creates a FakeVolumeExtension for one hearing system. It resolves the volume repository from the
 * DryIoc container with the hearing system entity as an argument, so the extension works on that
 * system's rows. Each call builds a new extension.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Gives a simulated hearing system its volume extension, over that system's rows.
/// </summary>
public class FakeVolumeExtensionFactory : IFakeExtensionFactory<IVolumeExtension>
{
    private readonly IContainer _container;

    public FakeVolumeExtensionFactory(IContainer container)
    {
        _container = container;
    }

    public IVolumeExtension Create(HearingSystemEntity hearingSystem)
        => new FakeVolumeExtension(_container.Resolve<IVolumeRepository>(new object[] { hearingSystem }));
}
