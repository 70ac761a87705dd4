using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup.Telecare
{
    /// <summary>
    /// Takes the Telecare code the audiologist gave; continue asks for the Telecare consent.
    /// </summary>
    public class TelecareCodeSetupViewModel : PropertyChangedHandlerBase
    {
        private string _code;

        public TelecareCodeSetupViewModel(INavigationService navigationService)
        {
            // Checked on each tap: the command cannot tell the button that its state changed.
            ContinueCommand = new AsyncCommand(_ => string.IsNullOrWhiteSpace(Code) ? Task.CompletedTask : navigationService.NavigateAsync(DraladexViewPaths.TelecareConsentPage));
        }

        public string Code
        {
            get => _code;
            set => SetProperty(ref _code, value);
        }

        public IAsyncCommand ContinueCommand { get; }
    }
}
