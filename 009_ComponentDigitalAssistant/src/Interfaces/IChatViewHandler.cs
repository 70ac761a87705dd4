using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Tells the chat view to refresh or to switch its style.
/// </summary>
public interface IChatViewHandler
{
    event EventHandler<EventArgs> UpdateView;
    event EventHandler<UpdateStyleEventArgs> UpdateStyle;
    void NotifyUpdateView();
    void NotifyUpdateStyle(string style);
}
