/*
 * Sends volume writes to the volume service through the exception handler, and counts taps so that
 * every sixth call opens a debug page.
 */
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Handlers.Volume
{
    internal class VolumeCommandsHandler : IVolumeCommandsHandler
    {
        private const int NumberOfTaps = 6;

        private readonly IVolumeService _volumeService;
        private readonly IRemoteControlClientHelper _remoteControlClientHelper;
        private readonly IExceptionHandler _exceptionHandler;
        private int _debugTaps;

        public VolumeCommandsHandler(IVolumeService volumeService,
                                     IRemoteControlClientHelper remoteControlClientHelper,
                                     IExceptionHandler exceptionHandler)
        {
            _volumeService = volumeService;
            _remoteControlClientHelper = remoteControlClientHelper;
            _exceptionHandler = exceptionHandler;
        }

        public async Task<bool> WriteVolumeAsync(int volumeValue, ReceiverSide receiverSide)
        {
            bool isVolumeUpdateSuccessful = false;
            // The result starts false and only takes the service's answer if the wrapped delegate
            // completes the write; the method name is passed along to the handler.
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                isVolumeUpdateSuccessful = await _volumeService.WriteAsync(volumeValue,receiverSide: receiverSide);
            }, nameof(WriteVolumeAsync));

            return isVolumeUpdateSuccessful;
        }

        public async Task OpenDebugPage()
        {
            // Counts calls on this instance; on the sixth the debug page opens and the count
            // returns to zero, so the next opening needs six more taps.
            ++_debugTaps;
            if (_debugTaps == NumberOfTaps)
            {
                await _remoteControlClientHelper.OpenDebugPage();
                _debugTaps = 0;
            }
        }
    }
}
