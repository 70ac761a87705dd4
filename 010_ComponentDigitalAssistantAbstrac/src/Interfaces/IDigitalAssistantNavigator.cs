/*
 * Navigation contract; the chat-service hand-off of a problem statement is synchronous, while both
 * other methods return Tasks.
 */
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Abstractions.Interfaces;

public interface IDigitalAssistantNavigator
{
    Task NavigateToDigitalAssistant(bool startNewSession);
    void NavigateToChatServiceAndSendMessageToHcp(string problemStatement);
    Task NavigateToDigitalAssistantFromNotification(string notificationType);
}
