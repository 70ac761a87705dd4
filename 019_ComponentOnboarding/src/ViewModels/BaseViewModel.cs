/*
 * Base class for the onboarding view models that raises PropertyChanged. SetValue assigns a
 * backing field and raises the event under the calling property's name only when the default
 * equality comparer sees a change, and returns whether it did.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Component.Onboarding.ViewModels;

public class BaseViewModel : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    protected BaseViewModel()
    {
    }
   
    protected bool SetValue<T>(T value, ref T backingField, [CallerMemberName] string? propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(backingField, value)) 
            return false;

        backingField = value;
        NotifyPropertyChanged(propertyName!);
        return true;
    }

    protected void NotifyPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
