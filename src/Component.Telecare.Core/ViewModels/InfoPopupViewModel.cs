using System.Drawing;
using System.Windows.Input;
using Component.Telecare.Core.Abstractions.Models;

namespace Component.Telecare.Core.ViewModels
{
    /// <summary>
    /// One dialog as the info popup shows it; the confirm and cancel buttons answer it.
    /// </summary>
    public class InfoPopupViewModel
    {
        public InfoPopupViewModel()
        {
            ConfirmCommand = new Command.Command(_ => Answered?.Invoke(true));
            CancelCommand = new Command.Command(_ => Answered?.Invoke(false));
        }

        /// <summary>
        /// Receives true for confirm and false for cancel.
        /// </summary>
        public Action<bool> Answered { get; set; }

        public string Title { get; set; }

        public string Message { get; set; }

        public string Message2 { get; set; }

        public bool IsMessage2Visible => !string.IsNullOrEmpty(Message2);

        public PopupType PopupType { get; set; }

        public string FontFamily { get; set; }

        public string IconName { get; set; }

        public bool IsIconVisible => !string.IsNullOrEmpty(IconName);

        public Color FontColor { get; set; }

        public string ConfirmButtonText { get; set; }

        public string CancelButtonText { get; set; }

        public bool IsCancelButtonVisible { get; set; }

        public ICommand ConfirmCommand { get; }

        public ICommand CancelCommand { get; }
    }
}
