/*
 * Carries one suggestion from the dialog engine into the chat; AddChip only shows it when Text is
 * non-empty.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Component.DigitalAssistant.Models;

public class SuggestionDto
{
    public string Text { get; set; }
    public string DetailText { get; set; }
    public bool IsFinalSuggestion { get; set; }
    public string ContentUri { get; set; }
    public bool IsButtonType { get; set; }
    public string NavigationParam { get; set; }
}
