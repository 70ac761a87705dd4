/*
 * Holds a toast's display data: colours, message text, a required duration and an optional
 * close-tap command.
 */
using System.ComponentModel;
using Color = System.Drawing.Color;
using Component.Contracts.Commands;

namespace Component.Consent.ViewModels;

public class ToastMessageViewModel
{
    public Color BackgroundColor { get; set; }

    public Color TextColor { get; set; }

    public required string MessageText { get; set; }
    
    public required double Duration { get; set; }

    public IAsyncCommand? CloseTappedCommand { get; set; }
}
