using System;
using System.Threading.Tasks;
using Component.AudioVideoCall.Services.RemoteFitting;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.SignalRClient.Contracts;
using Component.CloudProMobile.SignalRClient.Services;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using Newtonsoft.Json;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.Services.RemoteFitting
{
    /// <summary>
    /// The host of 005's cloud programmer: starts a remote-fitting session with the audiologist's
    /// request, confirms the audiologist (the user accepted the fitting by joining it), tells the
    /// observers and the video call that the fitting runs, and reports its end.
    /// </summary>
    public class RemoteFittingService : IRemoteFittingService, IVideoRemoteFittingComponent
    {
        private readonly ICloudProgrammerService _cloudProgrammerService;
        private readonly IRemoteFittingNotifier _remoteFittingNotifier;
        private readonly IRFRequestTriggerService _requestTriggerService;

        public RemoteFittingService(ICloudProgrammerService cloudProgrammerService, IRemoteFittingNotifier remoteFittingNotifier,
            IRFRequestTriggerService requestTriggerService)
        {
            _cloudProgrammerService = cloudProgrammerService;
            _remoteFittingNotifier = remoteFittingNotifier;
            _requestTriggerService = requestTriggerService;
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
            return _requestTriggerService.Connect(request.ConnexxId, request.RelayUrl, request.ChannelToken, request.HubName, RemoteFittingRequestReceived);
        }

        public void RemoteFittingRequestReceived(RemoteFittingRequest request)
        {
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

        private Task<ConfirmationResult> OnCxxConfirmationRequestAsync(string hcpName, int timeout)
        {
            Log.Message($"[RemoteFittingService] {hcpName} starts the remote fitting.");
            OnCxxConfirmationRequest?.Invoke(this, true);
            return Task.FromResult(ConfirmationResult.Yes);
        }

        private void OnEndRemoteFitting(object sender, bool shouldEnd)
        {
            StopRemoteFitting();
            EndRemoteFittingEvent?.Invoke(this, shouldEnd);
        }
    }
}
