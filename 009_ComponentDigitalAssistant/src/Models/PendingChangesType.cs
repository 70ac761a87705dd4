namespace Component.DigitalAssistant.Models;

/// <summary>
/// Kinds of change that can be queued until they are carried out.
/// </summary>
public enum PendingChangesType
{
    RevertToHcpSettings,
    DeletePatientData,
    SyncDigitalAssistantGuidWithPatientService,

    // Other names the callers use for the values above.
    RevokeOperationalConsent = DeletePatientData
}
