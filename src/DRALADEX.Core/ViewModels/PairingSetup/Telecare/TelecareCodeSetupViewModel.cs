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
            ContinueCommand = new AsyncCommand(_ => navigationService.NavigateAsync(DraladexViewPaths.TelecareConsentPage), _ => !string.IsNullOrWhiteSpace(Code));
        }

        public string Code
        {
            get => _code;
            set => SetProperty(ref _code, value);
        }

        public IAsyncCommand ContinueCommand { get; }
    }
}
