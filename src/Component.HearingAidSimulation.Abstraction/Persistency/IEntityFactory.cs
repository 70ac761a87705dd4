using Component.HearingAidSimulation.Abstraction.Entities;

namespace Component.HearingAidSimulation.Abstraction.Persistency;

/// <summary>
/// Creates a module's tables, and its rows for each new simulated hearing system. Every module
/// appends its own factory.
/// </summary>
public interface IEntityFactory
{
    Task CreateEntityTable();

    Task CreateEntity(HearingSystemEntity hearingSystem);
}
