namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Backend record of the assistant's changes to the fitting.
/// </summary>
public interface IFittingHistoryService
{
    Task<bool> DeleteDaModification();
    Task<bool> SaveRevertToHcpSettings(string daGuid);
}
