namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Holds the id of the current chat session.
/// </summary>
public interface IChatSessionService
{
    event EventHandler<EventArgs> SessionResetInitiated;
    void GenerateNewSession();
    void ResetSession();
    string GetChatSessionId();
}
