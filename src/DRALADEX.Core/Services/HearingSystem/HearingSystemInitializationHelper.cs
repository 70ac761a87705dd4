/*
 * Runs hearing system initialization in the background and lets the caller stop it. One
 * cancellation source ties each run to its stop.
 */
using System.Threading;
using Component.AudioVideoCall.Services.VideoCall;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.Services.HearingSystem
{
    /// <summary>
    /// The call screen reconnects the aids in the background and stops that when it closes.
    /// </summary>
    public class HearingSystemInitializationHelper : IHearingSystemInitializationHelper
    {
        private readonly IHearingSystemInitializationService _hearingSystemInitializationService;
        private CancellationTokenSource _cancellationTokenSource;

        public HearingSystemInitializationHelper(IHearingSystemInitializationService hearingSystemInitializationService)
        {
            _hearingSystemInitializationService = hearingSystemInitializationService;
        }

        public void InitializeHearingSystem()
        {
            // Cancelling first means a repeated call stops the earlier run instead of leaving two
            // running.
            StopHearingSystemInitialization();
            _cancellationTokenSource = new CancellationTokenSource();
            // The task is not awaited, so this method returns at once.
            _hearingSystemInitializationService.InitializeAsync(_cancellationTokenSource.Token).AsFireAndForget();
        }

        public void StopHearingSystemInitialization()
        {
            _cancellationTokenSource?.Cancel();
            // Clearing the field makes a second stop, or a stop before any start, do nothing.
            _cancellationTokenSource = null;
        }
    }
}
