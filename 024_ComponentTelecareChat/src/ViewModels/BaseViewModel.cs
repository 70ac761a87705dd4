/*
 * Base for view models that raise PropertyChanged when a property's backing field changes.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Component.Telecare.Chat.ViewModels;

public class BaseViewModel : INotifyPropertyChanged
{
    #region INotifyPropertyChanged

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region Protected Methods

    /// <summary>
    /// Returns false and raises nothing when the default comparer finds the values equal. Otherwise
    /// it assigns the value, runs onChanged, then raises the notification under the caller's
    /// property name, which CallerMemberName supplies.
    /// </summary>
    protected bool SetValue<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "",
        Action onChanged = null)
    {
        if (EqualityComparer<T>.Default.Equals(backingStore, value))
        {
            return false;
        }

        backingStore = value;
        onChanged?.Invoke();
        OnPropertyChanged(propertyName);
        return true;
    }

    [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
    //https://github.com/xamarin/XamarinCommunityToolkit/issues/883
    protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
        // With no subscribers, the null-conditional skips the call.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion
}
