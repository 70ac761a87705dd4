/*
 * Creates a FakeMaskModeExtension for one hearing system. It resolves the mask mode repository
 * from the DryIoc container with the hearing system entity as an argument, so it reads and writes
 * that system's rows. Each call builds a new extension.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Gives a simulated hearing system its mask mode extension, over that system's rows.
/// </summary>
public class FakeMaskModeExtensionFactory : IFakeExtensionFactory<IMaskModeExtension>
{
    private readonly IContainer _container;

    public FakeMaskModeExtensionFactory(IContainer container)
    {
        _container = container;
    }

    public IMaskModeExtension Create(HearingSystemEntity hearingSystem)
        => new FakeMaskModeExtension(_container.Resolve<IMaskModeRepository>(new object[] { hearingSystem }));
}
