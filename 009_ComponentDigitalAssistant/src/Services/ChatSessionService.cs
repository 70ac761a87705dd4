/*
 * Holds one chat session id, set at construction and replaced on demand; only ResetSession raises
 * SessionResetInitiated after the swap, while GenerateNewSession replaces the id silently.
 */
using System;
using System.Text;
using Component.DigitalAssistant.Interfaces;

namespace Component.DigitalAssistant.Services;

public class ChatSessionService : IChatSessionService
{
    private string _sessionId;

    public event EventHandler<EventArgs> SessionResetInitiated;

    public ChatSessionService()
    {
        GenerateNewSession();
    }

    public void GenerateNewSession()
    {
        // The 36-character GUID text becomes 36 UTF-8 bytes, so each id is a 48-character Base64
        // string.
        _sessionId = GetBase64String(Guid.NewGuid().ToString());
    }

    public void ResetSession()
    {
        _sessionId = GetBase64String(Guid.NewGuid().ToString());
        SessionResetInitiated?.Invoke(this, EventArgs.Empty);
    }

    public string GetChatSessionId()
    {
        return _sessionId;
    }

    private static string GetBase64String(string input)
    {
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(input));
    }
}
