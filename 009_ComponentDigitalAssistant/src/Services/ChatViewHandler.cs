/*
 * Relays view refresh and style change requests to subscribers through two events; with no
 * subscribers the Notify methods do nothing.
 */
using System;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Services;

public class ChatViewHandler : IChatViewHandler
{
    public event EventHandler<EventArgs> UpdateView;
    public event EventHandler<UpdateStyleEventArgs> UpdateStyle;

    public void NotifyUpdateView()
    {
        UpdateView?.Invoke(this, EventArgs.Empty);
    }

    public void NotifyUpdateStyle(string style)
    {
        UpdateStyle?.Invoke(this, new UpdateStyleEventArgs(style));
    }
}
