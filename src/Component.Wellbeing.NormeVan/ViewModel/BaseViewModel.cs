/*
 * Base class for the NormeVan view models that implements INotifyPropertyChanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// Raises PropertyChanged for the bound properties of the NormeVan view models.
/// </summary>
public abstract class BaseViewModel : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Assigns the field and notifies only when the value differs under the default equality
    /// comparer. Setting an equal value raises nothing and returns false.
    /// </summary>
    protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return false;
        }

        field = value;
        OnPropertyChanged(propertyName);
        return true;
    }

    /// <summary>
    /// Called directly for computed properties, which have no setter to go through SetProperty.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
