using System.Collections.ObjectModel;
using Component.Contracts;
using Component.Telecare.Chat.Models;
using Component.Telecare.Chat.Models.ChatElement;

namespace Component.Telecare.Chat.Services;

/// <summary>
/// Groups chat elements into sessions; handler callbacks mirror session changes into
/// ChatElementsInHistory and keep UnreadMessagesCount equal to the sum over open sessions.
/// </summary>
public class ChatHistory : IChatHistory
{
    #region Public Methods

    public ChatHistory(IDateTimeProvider dateTimeProvider, IUiThreadService uiThreadService)
    {
        _dateTimeProvider = dateTimeProvider;
        _uiThreadService = uiThreadService;
        OpenChatSessions = new List<IChatSession>();
        ChatElementsInHistory = new ObservableCollection<ChatElement>();
        UnreadMessagesCount = new ObservableProperty<int>
        {
            Value = 0
        };
        _chatSessionHandler = new ChatSessionHandler(chatElement =>
        {
            if (chatElement != null)
            {
                ChatElementsInHistory.Add(chatElement);
            }
        }, chatElement =>
        {
            if (chatElement != null)
            {
                ChatElementsInHistory.Remove(chatElement);
            }
        }, () => { UnreadMessagesCount.Value = OpenChatSessions.Sum(x => x.UnreadMessages); });
    }

    public void InitializeChatHistory(IEnumerable<ChatElement> chatMessages)
    {
        // Runs on the UI thread because ChatElementsInHistory is observable and likely bound to
        // the view.
        _uiThreadService.ExecuteOnUiThread(() =>
        {
            ChatElementsInHistory.Clear();

            foreach (ChatElement chatMessage in chatMessages)
            {
                ChatElementsInHistory.Add(chatMessage);
            }
        });
    }

    public void Append(ChatElement element)
    {
        bool appended = false;

        // Local messages go to the active session; ActiveChatSession must not be null here, or
        // reading its Id throws.
        if (element.Source == Enums.ChatElementSource.Local)
        {
            foreach (IChatSession session in OpenChatSessions)
            {
                if (session.Id == ActiveChatSession.Id)
                {
                    session.Append(element);
                    appended = true;
                }
            }
        }
        else
        {
            foreach (IChatSession session in OpenChatSessions)
            {
                if (session.ChatElementsInSession.Any())
                {
                    // Incoming messages join every open session whose first element has the same
                    // SessionType, so one element can land in more than one session.
                    if (session.ChatElementsInSession.First().SessionType == element.SessionType)
                    {
                        session.Append(element);
                        appended = true;
                    }
                }
            }
        }

        if (!appended)
        {
            var newSession = new ChatSession(_chatSessionHandler, _dateTimeProvider);
            newSession.Append(element);
            // Only the first session created is resumed; later ones wait inactive.
            if (!OpenChatSessions.Any())
            {
                newSession.Resume();
            }

            OpenChatSessions.Add(newSession);
        }
    }

    public void ClearActiveSession()
    {
        _uiThreadService.ExecuteOnUiThread(() =>
        {
            ChatElementsInHistory.Clear();
            // Removes the active session only; other open sessions and their unread counts stay.
            OpenChatSessions.Remove(ActiveChatSession);
        });
    }

    #endregion

    #region Properties

    public ObservableCollection<ChatElement> ChatElementsInHistory { get; }

    public ObservableProperty<int> UnreadMessagesCount { get; }

    public IChatSession ActiveChatSession => OpenChatSessions.FirstOrDefault(x => x.IsActive);

    public IList<IChatSession> OpenChatSessions { get; }

    #endregion

    #region Private Fields

    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IUiThreadService _uiThreadService;
    private readonly ChatSessionHandler _chatSessionHandler;

    #endregion
}
