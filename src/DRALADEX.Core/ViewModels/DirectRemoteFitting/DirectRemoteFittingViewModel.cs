/*
 * Turns remote-fitting events into one status text. The notifier calls back when a session starts
 * or completes. The fitting component's confirmation event sets the fitting text only when the
 * user confirmed. Each event overwrites the text, so the page shows the last one received.
 */
using System.Threading.Tasks;
using Component.AudioVideoCall.Services.RemoteFitting;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.DirectRemoteFitting
{
    /// <summary>
    /// The state of the remote-fitting session without a call: set up with the audiologist's fitting software,
    /// confirmed by the user, ended.
    /// </summary>
    public class DirectRemoteFittingViewModel : PropertyChangedHandlerBase, IRemoteFittingObserver
    {
        /// <summary>
        /// Text shown until the first session event arrives.
        /// </summary>
        private string _state = "No remote fitting session.";

        public DirectRemoteFittingViewModel(IRemoteFittingNotifier remoteFittingNotifier, IVideoRemoteFittingComponent remoteFitting)
        {
            remoteFittingNotifier.AddObserver(this);
            // A refused confirmation leaves the state as it was.
            remoteFitting.OnCxxConfirmationRequest += (_, confirmed) =>
            {
                if (confirmed)
                {
                    State = "Your audiologist is fitting your hearing aids.";
                }
            };
        }

        public string State
        {
            get => _state;
            private set => SetProperty(ref _state, value);
        }

        public void OnRemoteFittingStarted() => State = "Connected with your audiologist's fitting software.";

        public Task OnRemoteFittingCompleted()
        {
            State = "The remote fitting has ended.";
            return Task.CompletedTask;
        }
    }
}
