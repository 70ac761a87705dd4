/*
 * Creates a wellbeing extension for a given simulated hearing system by resolving that system's
 * wellbeing repository from the container and wrapping it. A new extension is built on every call,
 * so two calls for the same system get separate wrappers over whatever repository the container
 * resolves.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Wellbeing.Interfaces;
using Component.HearingAidSimulation.Wellbeing.Persistency;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;

namespace Component.HearingAidSimulation.Wellbeing.Extension;

/// <summary>
/// Gives a simulated hearing system its wellbeing extension, over that system's wellbeing rows.
/// </summary>
public class FakeWellbeingExtensionFactory : IFakeExtensionFactory<IWellbeingExtension>
{
    private readonly IContainer _container;

    public FakeWellbeingExtensionFactory(IContainer container)
    {
        _container = container;
    }

    public IWellbeingExtension Create(HearingSystemEntity hearingSystem)
        => new FakeWellbeingExtension(_container.ResolveForHearingSystem<IWellbeingRepository>(hearingSystem));
}
