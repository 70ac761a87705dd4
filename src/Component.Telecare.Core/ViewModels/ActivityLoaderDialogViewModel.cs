/*
 * Holds the loader's message for binding and raises PropertyChanged on every assignment.
 */
using System.ComponentModel;

namespace Component.Telecare.Core.ViewModels
{
    /// <summary>
    /// The text shown under the loader's spinner.
    /// </summary>
    public class ActivityLoaderDialogViewModel : INotifyPropertyChanged
    {
        private string _message;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Message
        {
            get => _message;
            set
            {
                _message = value;
                // Raised even when the new value equals the old one.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Message)));
            }
        }
    }
}
