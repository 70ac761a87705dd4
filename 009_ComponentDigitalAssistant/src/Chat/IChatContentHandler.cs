/*
 * The contract of the chat history owner. It exposes the history only as a read-only collection,
 * adds elements through the Append methods, and clears or trims them on restart, revert and
 * errors.
 */
using System.Collections.ObjectModel;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat;

/// <summary>
/// Owns the chat history that the chat view shows; the brand picks the implementation.
/// </summary>
public interface IChatContentHandler
{
    ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory { get; }
    bool LastMessageWasFinal { get; set; }
    Domain.Model.Company Company { get; }
    string StreamingSource { get; set; }
    bool ShowStreamingSourceText { get; set; }
    /// <summary>
    /// Writable delegates and element, so whoever configures the handler supplies what a user
    /// selection and its revert do.
    /// </summary>
    Func<string, Task> ProcessUserSelection { get; set; }
    Func<Task> RevertUserSelection { get; set; }
    RevertibleChatElement UserSelectedChatElement { get; set; }

    Task Append(ChatElement element);
    Task AppendEnvironmentInfo();
    Task AppendWaitingMessage();
    Task RemoveWaitingMessage();
    Task AppendRemoteMessage(MessageDto message);
    Task AppendDialogEngineUserInputSuggestionsToChat(SuggestionDto suggestion);
    Task AppendVideo(string title, string description, string videoUrl, string previewUrl);
    Task AppendImage(string title, string description, string imageUrl);
    Task ClearActiveSession();
    Task ClearChatElementsUponRevertAction(DigitalAssistantNode nodeToRevert);
    Task ProcessException();
    Task ChangeStyle(string style);
}
