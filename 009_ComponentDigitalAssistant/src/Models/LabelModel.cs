/*
 * Holds an optional title, label text and icon, plus whether the icon gets a background color.
 */
namespace Component.DigitalAssistant.Models;

public class LabelModel
{
    public string? Title { get; set; }
    public string? LabelText { get; set; }
    public string? Icon { get; set; }
    public bool ShowIconBackgroundColor { get; set; }
}
