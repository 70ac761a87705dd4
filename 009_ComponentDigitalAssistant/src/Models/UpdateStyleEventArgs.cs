/*
 * Event data that carries a style name, set once at construction.
 */
namespace Component.DigitalAssistant.Models;

public class UpdateStyleEventArgs : EventArgs
{
    public string Style { get; }

    public UpdateStyleEventArgs(string style)
    {
        Style = style;
    }
}
