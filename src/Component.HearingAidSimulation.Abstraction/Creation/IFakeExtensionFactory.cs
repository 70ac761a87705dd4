using Component.HearingAidSimulation.Abstraction.Entities;

namespace Component.HearingAidSimulation.Abstraction.Creation;

/// <summary>
/// Builds the simulated form of one hearing-system extension, backed by the rows of the given
/// hearing system.
/// </summary>
public interface IFakeExtensionFactory<out TExtension>
{
    TExtension Create(HearingSystemEntity hearingSystem);
}
