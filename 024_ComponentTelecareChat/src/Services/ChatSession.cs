using Component.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Component.Telecare.Chat.Enums;
using Component.Telecare.Chat.Models.ChatElement;
using DRALADEX.Core.Chat.Enums;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// The chat session
    /// </summary>
    public class ChatSession : IChatSession
    {        
        /// <summary>
        /// The handler may be null, so every callback is invoked null-conditionally.
        /// </summary>
        private readonly ChatSessionHandler _sessionHandler;
        private readonly IDateTimeProvider _dateTimeProvider;

        /// <summary>
        /// The unique id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// The entries of the session.
        /// </summary>
        public IList<ChatElement> ChatElementsInSession { get; private set; }

        /// <summary>
        /// The session type.
        /// </summary>
        public SessionType SessionType => ChatElementsInSession?.FirstOrDefault()?.SessionType ?? default;

        /// <summary>
        /// The session priority
        /// </summary>
        public SessionPriority SessionPriority { get; set; }

        /// <summary>
        /// Whether this session is active.
        /// </summary>
        public bool IsActive { get; private set; }

        /// <summary>
        /// The number of unread messages
        /// </summary>
        public int UnreadMessages => ChatElementsInSession?.Count(x => x.ReadStatus == ReadStatus.Unread) ?? 0;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="sessionHandler">Chat session handler</param>
        /// <param name="dateTimeProvider">DateTime provider</param>
        public ChatSession(ChatSessionHandler sessionHandler, IDateTimeProvider dateTimeProvider)
        {
            ChatElementsInSession = [];
            _sessionHandler = sessionHandler;
            _dateTimeProvider = dateTimeProvider;
            // Each instance gets a fresh Id, and Append stamps it onto every element.
            Id = Guid.NewGuid();
        }

        /// <summary>
        /// Enters an empty, new session.
        /// </summary>
        public void EnterEmpty()
        {
            ChatElementsInSession = [];
            IsActive = true;
        }

        /// <summary>
        /// Enters a session with a previously recorded history.
        /// </summary>
        public void EnterWithHistory(IEnumerable<ChatElement> history)
        {
            // The history is copied into a new list, so later appends leave the caller's sequence
            // alone. A null history throws. Entering does not mark anything read; only Resume
            // does.
            ChatElementsInSession = history.ToList();
            IsActive = true;
        }

        /// <summary>
        /// Resumes the session.
        /// </summary>
        public void Resume()
        {
            IsActive = true;
            // Only elements that are still unread are stamped and announced, so calling Resume
            // again raises no duplicate ElementAdded.
            foreach (var element in ChatElementsInSession)
            {
                if (element.ReadStatus == ReadStatus.Unread)
                {
                    element.ReadStatus = ReadStatus.Read;
                    element.ReadDate = _dateTimeProvider.UtcNow;
                    _sessionHandler?.ElementAdded?.Invoke(element);
                }                
            }
        }

        /// <summary>
        /// Suspends the session.
        /// </summary>
        public void Suspend()
        {
            IsActive = false;
        }

        /// <summary>
        /// Appends an element to the session.
        /// </summary>
        /// <param name="chatElement">The chat element.</param>
        public void Append(ChatElement chatElement)
        {
            chatElement.SessionId = Id;
            // In an active session the element counts as read at once and is announced. In an
            // inactive one only the unread notice fires, and its ElementAdded comes later from
            // Resume.
            if (IsActive)
            {
                chatElement.ReadStatus = ReadStatus.Read;
                chatElement.ReadDate = _dateTimeProvider.UtcNow;
                _sessionHandler?.ElementAdded?.Invoke(chatElement);                
            }
            else
            {
                // This is raised before the element joins the list, so UnreadMessages read inside
                // the handler does not yet include it.
                _sessionHandler?.UnreadMessageArrived?.Invoke();
                chatElement.ReadStatus = ReadStatus.Unread;
            }
            ChatElementsInSession.Add(chatElement);
            // A locally sourced element retires every suggestion, including the appended element
            // itself if it is one.
            if (chatElement.Source == ChatElementSource.Local)
            {
                RemoveSuggestionElements();
            }
        }

        private void RemoveSuggestionElements()
        {
            // Suggestions stay in the list and are only flagged inactive. ElementRemoved fires for
            // each of them, including ones already flagged by an earlier call.
            foreach (var chatElement in ChatElementsInSession.Where(chatElement => chatElement is SuggestionChatElement))
            {
                chatElement.IsActive = false;
                _sessionHandler?.ElementRemoved?.Invoke(chatElement);
            }
        }
    }
}
