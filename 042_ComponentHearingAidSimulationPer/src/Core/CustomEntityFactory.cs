using Component.HearingAidSimulation.Abstraction.Persistency;

namespace Component.HearingAidSimulation.Persistency.Core;

/// <summary>
/// Registered by Startup for ICustomEntityFactory; nothing in the program calls a member of it yet.
/// </summary>
public class CustomEntityFactory : ICustomEntityFactory
{
}
