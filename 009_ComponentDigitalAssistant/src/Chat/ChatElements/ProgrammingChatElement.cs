/*
 * An observable chat element for hearing-aid programming. Its title, messages, image, opacity and
 * progress flag raise change notifications, so the bubble updates while it is on screen.
 */
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// Shows that settings are being written to the hearing aids, then the result; its texts change
/// while it is shown.
/// </summary>
public class ProgrammingChatElement : ChatElementWithNotifyPropertyChange
{
    private bool _programmingInProgress;
    private string _title;
    private string _message;
    private string _secondaryMessage;
    private string _imageSource;
    /// <summary>
    /// Starts fully opaque, so the text stays visible until something lowers the value.
    /// </summary>
    private double _fontOpacity = 1;

    public ProgrammingChatElement(ChatElementSource source) : base(source)
    {
    }

    public override ChatElementType Type => ChatElementType.Programming;
    /// <summary>
    /// SolutionAction and AreYouInThisSituation raise no notification, so a binding sees only the
    /// value present when it reads them.
    /// </summary>
    public SolutionAction SolutionAction { get; set; }
    public bool AreYouInThisSituation { get; set; }
    public bool ProgrammingInProgress { get => _programmingInProgress; set => SetProperty(ref _programmingInProgress, value); }
    public string Title { get => _title; set => SetProperty(ref _title, value); }
    public string Message { get => _message; set => SetProperty(ref _message, value); }
    public string SecondaryMessage { get => _secondaryMessage; set => SetProperty(ref _secondaryMessage, value); }
    public string ImageSource { get => _imageSource; set => SetProperty(ref _imageSource, value); }
    public double FontOpacity { get => _fontOpacity; set => SetProperty(ref _fontOpacity, value); }
}
