namespace DRALADEX.Core.Components.Simulation
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public class NullSimulationConfigurationManager : ISimulationConfigurationManager
    {
    }
}
