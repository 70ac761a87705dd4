using System;
using System.Threading.Tasks;
using Component.AudioVideoCall.Services.RemoteFitting;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.SignalRClient.Contracts;
using Component.CloudProMobile.SignalRClient.Services;
using Component.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using Newtonsoft.Json;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.Services.RemoteFitting
{
    /// <summary>
    /// The host of 005's cloud programmer: starts a remote-fitting session with the audiologist's
    /// request (one without a relay is ignored), asks the user to confirm the audiologist within the
    /// request's timeout, tells the observers and the video call that the fitting runs, and reports
    /// its end. A session that cannot be set up stops the programmer, and the user is told.
    /// </summary>
    public class RemoteFittingService : IRemoteFittingService, IVideoRemoteFittingComponent
    {
        private readonly ICloudProgrammerService _cloudProgrammerService;
        private readonly IRemoteFittingNotifier _remoteFittingNotifier;
        private readonly IRFRequestTriggerService _requestTriggerService;
        private readonly IAlertService _alertService;

        public RemoteFittingService(ICloudProgrammerService cloudProgrammerService, IRemoteFittingNotifier remoteFittingNotifier,
            IRFRequestTriggerService requestTriggerService, IAlertService alertService)
        {
            _cloudProgrammerService = cloudProgrammerService;
            _remoteFittingNotifier = remoteFittingNotifier;
            _requestTriggerService = requestTriggerService;
            _alertService = alertService;
        }

        public event EventHandler<bool> EndRemoteFittingEvent;

        public event EventHandler<bool> OnCxxConfirmationRequest;

        public async Task StartRemoteFitting(RemoteFittingRequest configuration)
        {
            _cloudProgrammerService.EndRemoteFitting -= OnEndRemoteFitting;
            _cloudProgrammerService.EndRemoteFitting += OnEndRemoteFitting;

            if (!await _cloudProgrammerService.SetupCloudConnectionAsync(configuration, OnCxxConfirmationRequestAsync))
            {
                Log.Error("[RemoteFittingService] The remote-fitting session could not be set up.");
                _cloudProgrammerService.EndRemoteFitting -= OnEndRemoteFitting;
                await _cloudProgrammerService.StopProgrammerService();
                _alertService.CreateAlert("The remote fitting with your audiologist could not be set up.", "Remote fitting", "Ok").AsFireAndForget();
                return;
            }

            _remoteFittingNotifier.StartRemoteFitting();
        }

        public void StopRemoteFitting()
        {
            _cloudProgrammerService.EndRemoteFitting -= OnEndRemoteFitting;
            _cloudProgrammerService.StopProgrammerService().AsFireAndForget();
            _remoteFittingNotifier.StopRemoteFitting().AsFireAndForget();
            OnCxxConfirmationRequest?.Invoke(this, false);
        }

        /// <summary>
        /// A call's payload names the audiologist's trigger hub; a request sent there starts the
        /// fitting.
        /// </summary>
        public Task RegisterRemoteFittingTrigger(string payload)
        {
            var request = JsonConvert.DeserializeObject<RemoteFittingRequest>(payload);
            if (string.IsNullOrEmpty(request?.RelayUrl))
            {
                return Task.CompletedTask;
            }

            return _requestTriggerService.Connect(request.ConnexxId, request.RelayUrl, request.ChannelToken, request.HubName, RemoteFittingRequestReceived);
        }

        public void RemoteFittingRequestReceived(RemoteFittingRequest request)
        {
            // The trigger hub calls back without a request when it connects.
            if (string.IsNullOrEmpty(request?.RelayUrl))
            {
                return;
            }

            StartRemoteFitting(request).AsFireAndForget();
        }

        public void SendDirectRemoteFittingResponse(CloudProSignal signal)
        {
            _cloudProgrammerService.SendRemoteFittingRequestAcknowledgement(signal);
        }

        public void RemoteFittingEnded()
        {
            StopRemoteFitting();
        }

        /// <summary>
        /// The user allows the audiologist's fitting, or not; no answer within the timeout (seconds) is none.
        /// </summary>
        private async Task<ConfirmationResult> OnCxxConfirmationRequestAsync(string hcpName, int timeout)
        {
            Log.Message($"[RemoteFittingService] {hcpName} asks to start the remote fitting.");
            var answer = _alertService.CreateAlert($"{hcpName} would like to fit your hearing aids remotely. Do you allow it?", "Remote fitting", "Yes", "No");
            var result = await Task.WhenAny(answer, Task.Delay(TimeSpan.FromSeconds(timeout))) != answer ? ConfirmationResult.TimeoutExceeded
                : await answer ? ConfirmationResult.Yes : ConfirmationResult.No;
            OnCxxConfirmationRequest?.Invoke(this, result == ConfirmationResult.Yes);
            return result;
        }

        private void OnEndRemoteFitting(object sender, bool shouldEnd)
        {
            StopRemoteFitting();
            EndRemoteFittingEvent?.Invoke(this, shouldEnd);
        }
    }
}
