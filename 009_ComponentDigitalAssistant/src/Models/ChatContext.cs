/*
 * Holds one conversation's state, which node processors read and write as they walk the assistant
 * tree: node pointers, merged node state, backend data, the end, leave and restart callbacks, and
 * the problem statement. Subclasses supply the internet and hearing-aid checks. Reset clears most
 * of this but leaves MlResponse, the session id, the WhatElse flag and the dialog-start streaming
 * source as they are.
 */
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Models;

public abstract class ChatContext
{
    public Dictionary<string, string> ContextState { get; set; } = new();

    public DigitalAssistantNode RetryPoint { get; set; }

    public DigitalAssistantNode CurrentNode { get; set; }

    public DigitalAssistantNode PreviousNode { get; set; }

    public DigitalAssistantNode PreviousAutoProcessedSingleSelectionNode { get; set; }

    public object? BackendState { get; set; }

    public MlResponse? MlResponse { get; set; }


    public System.Action MarkEndOfConversation { get; set; }

    public System.Action LeaveChat { get; set; }

    public System.Action? RestartConversation { get; set; }

    public (string, string) ProblemStatement { get; set; } = (string.Empty, string.Empty);

    public Guid ChatSessionId { get; set; }

    public virtual void Reset()
    {
        RetryPoint = null;
        CurrentNode = null;
        PreviousNode = null;
        PreviousAutoProcessedSingleSelectionNode = null;
        ContextState.Clear();
        BackendState = null;
        MarkEndOfConversation = null;
        LeaveChat = null;
        RestartConversation = null;
        IsQuestionNodeSet = false;
        ProblemStatement = default;
        IsProgrammingInProgress = false;
    }

    /// <summary>
    /// Static, so one flag is shared by every context, and Reset on any instance clears it for all
    /// of them.
    /// </summary>
    public static bool IsQuestionNodeSet { get; set; }

    public bool IsProgrammingInProgress { get; set; }

    public bool IsThisWhatElseWorkflow { get; set; }

    public StreamingSource StreamingSourceAtDialogStart { get; set; }

    public abstract Task<bool> IsInternetAvailable();

    public abstract Task<bool> IsHearingAidConnected();
}
