using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Component.HaDataProvider.ViewModels
{
    /// <summary>
    /// Provides a base implementation of the <see cref="INotifyPropertyChanged"/> interface
    /// for use in view models, simplifying the process of property change notifications.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets the property if the <paramref name="value"/> is different from the <paramref name="backingStore"/>.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value,
            [CallerMemberName] string propertyName = "",
            Action onChanged = null)
        {
            // Equal values return false and raise no event and run no callback, so setting the
            // same value again causes no UI update.
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
            {
                return false;
            }

            backingStore = value;
            // The callback runs before PropertyChanged, so listeners already see any side effects
            // it makes.
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event with the specified <paramref name="propertyName"/>.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
