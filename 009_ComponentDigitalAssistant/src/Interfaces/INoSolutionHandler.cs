namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// The path offered when the assistant finds no solution: hand the problem to the care
/// professional.
/// </summary>
public interface INoSolutionHandler
{
    bool ShouldUseNoSolutionAction { get; }
    /// <summary>
    /// Gets the problem statement, for example "Speech -> Noisy".
    /// </summary>
    Action<string> NoSolutionAction { get; }
}
