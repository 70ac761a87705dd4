using System.Windows.Input;

namespace DRALADEX.Core.Views.PairingSetup.QRCode
{
    /// <summary>
    /// The camera's view on the QR scanning page: the phone's camera shows it the codes it sees, and it hands the text
    /// of each code read to its command.
    /// </summary>
    public class QrCodeReaderView : View
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(QrCodeReaderView));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// Called by the camera with the text of a code it read.
        /// </summary>
        public void OnCodeRead(string text)
        {
            if (Command?.CanExecute(text) == true)
            {
                Command.Execute(text);
            }
        }
    }
}
