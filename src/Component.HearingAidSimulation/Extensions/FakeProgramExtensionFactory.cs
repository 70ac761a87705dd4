/*
 * Creates a FakeProgramExtension for one hearing system. It resolves the program repository from
 * the DryIoc container with the hearing system entity as an argument, so the extension works on
 * that system's program rows. Each call builds a new extension.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Gives a simulated hearing system its program extension, over that system's rows.
/// </summary>
public class FakeProgramExtensionFactory : IFakeExtensionFactory<IProgramExtension>
{
    private readonly IContainer _container;

    public FakeProgramExtensionFactory(IContainer container)
    {
        _container = container;
    }

    public IProgramExtension Create(HearingSystemEntity hearingSystem)
        => new FakeProgramExtension(_container.Resolve<IProgramRepository>(new object[] { hearingSystem }));
}
