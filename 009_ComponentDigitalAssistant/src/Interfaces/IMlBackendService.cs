using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// The machine-learning backend that picks a solution; null on any failure.
/// </summary>
public interface IMlBackendService
{
    Task<MlResponse> GetSolutionAsync(MlRequest mlRequest);
}
