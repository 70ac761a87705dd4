using System.ComponentModel;
using System.Runtime.CompilerServices;
using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat.ChatElements;

/// <summary>
/// A chat element whose shown values can change after it was added, so the view is told.
/// </summary>
public abstract class ChatElementWithNotifyPropertyChange : ChatElement, INotifyPropertyChanged
{
    protected ChatElementWithNotifyPropertyChange(ChatElementSource source) : base(source)
    {
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
        field = value;
        OnPropertyChanged(propertyName);
    }
}
