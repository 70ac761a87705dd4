using Environment = Component.Contracts.Models.Environment;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// The backend environment the assistant talks to.
/// </summary>
public interface IEnvironmentHandler
{
    const Environment Production = Environment.Production;

    Task SetCurrentEnvironment(Environment environment);
    Task<Environment> GetCurrentEnvironment();
}
