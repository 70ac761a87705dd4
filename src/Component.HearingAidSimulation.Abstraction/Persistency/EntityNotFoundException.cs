namespace Component.HearingAidSimulation.Abstraction.Persistency;

/// <summary>
/// No row of the simulation's database matches the requested hearing system, side or program.
/// </summary>
public class EntityNotFoundException : Exception
{
    public EntityNotFoundException(string message) : base(message)
    {
    }
}
