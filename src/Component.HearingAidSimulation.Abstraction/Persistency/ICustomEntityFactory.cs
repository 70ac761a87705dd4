namespace Component.HearingAidSimulation.Abstraction.Persistency;

/// <summary>
/// Registered by the persistency startup; nothing in the program calls a member of it yet.
/// </summary>
public interface ICustomEntityFactory
{
}
