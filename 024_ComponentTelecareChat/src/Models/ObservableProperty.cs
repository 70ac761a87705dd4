/*
 * Wraps a single value and raises PropertyChanged for "Value" on every assignment.
 */
using System.ComponentModel;

namespace Component.Telecare.Chat.Models
{
    public class ObservableProperty<T> : INotifyPropertyChanged

    {
        private T _value;
        public T Value
        {
            get => _value;
            set
            {
                // Unlike OpeningHours.SetField, this setter notifies even when the new value
                // equals the old one.
                _value = value;
                NotifyPropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        internal void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
