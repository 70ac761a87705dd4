/*
 * Creates a FakeDiscoveryInformationExtension for one hearing system. It resolves the discovery
 * information repository from the DryIoc container with the hearing system entity as an argument,
 * so every query reads that system's rows. Each call builds a new extension.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Gives a simulated hearing system its discovery information, over that system's rows.
/// </summary>
public class FakeDiscoveryInformationExtensionFactory : IFakeExtensionFactory<IDiscoveryInformationExtension>
{
    private readonly IContainer _container;

    public FakeDiscoveryInformationExtensionFactory(IContainer container)
    {
        _container = container;
    }

    public IDiscoveryInformationExtension Create(HearingSystemEntity hearingSystem)
        => new FakeDiscoveryInformationExtension(_container.Resolve<IDiscoveryInformationRepository>(new object[] { hearingSystem }));
}
