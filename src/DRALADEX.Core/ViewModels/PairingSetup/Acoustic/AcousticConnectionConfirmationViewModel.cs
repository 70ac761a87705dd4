using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Acoustic.Abstractions;

namespace DRALADEX.Core.ViewModels.PairingSetup.Acoustic
{
    /// <summary>
    /// Asks whether the aids answered the pairing tone: yes pairs the acoustic hearing system (kept for
    /// the next start, the app's current one); no goes back to play the tone again.
    /// </summary>
    public class AcousticConnectionConfirmationViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private IHearingSystem _hearingSystem;

        public AcousticConnectionConfirmationViewModel(IDraladexPairingService pairingService, INavigationService navigationService)
        {
            ConfirmCommand = new AsyncCommand(async _ =>
            {
                await pairingService.PairAsync(_hearingSystem, CancellationToken.None);
                await navigationService.NavigateAsync(DraladexViewPaths.ConnectionSuccessPage);
            }, _ => _hearingSystem != null);
            RetryCommand = new AsyncCommand(_ => navigationService.GoBackAsync());
        }

        public AsyncCommand ConfirmCommand { get; }

        public IAsyncCommand RetryCommand { get; }

        public Task OnNavigatedTo(INavigationParameters parameters)
        {
            _hearingSystem = parameters?.GetValue<IHearingSystem>(AcousticConnectionInstructionViewModel.HearingSystemKey) ?? _hearingSystem;
            ConfirmCommand.RaiseCanExecuteChanged();
            return Task.CompletedTask;
        }
    }
}
