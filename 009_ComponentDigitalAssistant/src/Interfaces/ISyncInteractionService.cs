using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Queues a change for the backend and sends it once online.
/// </summary>
public interface ISyncInteractionService
{
    Task AddInteraction(PendingChangesType pendingChangesType);
}
