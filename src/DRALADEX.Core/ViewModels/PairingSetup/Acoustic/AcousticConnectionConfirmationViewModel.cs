using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using HearingSystemProvider = DRALADEX.Core.RemoteControl.HearingSystemProvider.HearingSystemProvider;

namespace DRALADEX.Core.ViewModels.PairingSetup.Acoustic
{
    /// <summary>
    /// Asks whether the aids answered the pairing tone: yes makes the acoustic hearing system the
    /// app's current one; no goes back to play the tone again.
    /// </summary>
    public class AcousticConnectionConfirmationViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly HearingSystemProvider _hearingSystemProvider;
        private IHearingSystem _hearingSystem;

        public AcousticConnectionConfirmationViewModel(HearingSystemProvider hearingSystemProvider, INavigationService navigationService)
        {
            _hearingSystemProvider = hearingSystemProvider;
            ConfirmCommand = new AsyncCommand(_ =>
            {
                _hearingSystemProvider.ArcHearingSystem = _hearingSystem;
                return navigationService.NavigateAsync(DraladexViewPaths.ConnectionSuccessPage);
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
