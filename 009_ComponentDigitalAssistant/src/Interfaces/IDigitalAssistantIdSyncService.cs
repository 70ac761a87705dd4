namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Links the assistant id to the patient in the backend.
/// </summary>
public interface IDigitalAssistantIdSyncService
{
    /// <summary>
    /// False only when a sync was tried and failed, so it should be tried again.
    /// </summary>
    Task<bool> SyncDigitalAssistantToPatientId();
}
