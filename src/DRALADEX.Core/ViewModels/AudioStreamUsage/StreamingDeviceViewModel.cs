/*
 * Presents one accessory as an on/off setting of the shared hearing-aid setting base. ReadAsync
 * first checks that the accessory is bonded to the aids on the given side, then maps their current
 * streaming source to a bool. WriteAsync enables or disables the accessory on both sides. The
 * constructor fixes the accessory kind for the life of the instance.
 */
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.ViewModels.Setup;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.AudioStreamUsage
{
    /// <summary>
    /// Whether the aids stream from one accessory; on while their streaming source is it.
    /// </summary>
    public class StreamingDeviceViewModel : HearingAidSettingViewModel<bool>
    {
        private readonly StreamingDevice _streamingDevice;

        public StreamingDeviceViewModel(IBleHearingSystemProvider bleHearingSystemProvider, StreamingDevice streamingDevice)
            : base(bleHearingSystemProvider)
        {
            _streamingDevice = streamingDevice;
        }

        protected override async Task<bool> ReadAsync(IHearingSystem hearingSystem, Side side)
        {
            var accessories = await hearingSystem.Streaming().GetAvailableDevicesAsync(side, CancellationToken.None);
            // For a TV box the aids must report at least one; any other kind is checked as the
            // phone clip. A missing accessory is thrown as not supported instead of being read as
            // off.
            if (_streamingDevice == StreamingDevice.TvBox ? accessories.NumberOfTvBoxes == 0 : !accessories.PhoneClipAvailable)
            {
                throw new OperationNotSupportedException($"No {_streamingDevice} is bonded to the hearing aids.");
            }

            var source = await hearingSystem.Streaming().GetSourceAsync(side, CancellationToken.None);
            // Either TV source counts as streaming from a TV box. For the phone clip, any of its
            // three sources counts, so PhoneClipCall reads as on.
            return _streamingDevice == StreamingDevice.TvBox
                ? source is StreamingSource.TvBox or StreamingSource.TvStreamer
                : source is StreamingSource.PhoneClipMusic or StreamingSource.PhoneClipMicrophone or StreamingSource.PhoneClipCall;
        }

        protected override Task<bool> WriteAsync(IHearingSystem hearingSystem, bool value)
            => value ? hearingSystem.Streaming().EnableStreamingDeviceAsync(_streamingDevice, CancellationToken.None, ReceiverSide.Both)
                : hearingSystem.Streaming().DisableStreamingDeviceAsync(_streamingDevice, CancellationToken.None, ReceiverSide.Both);
    }
}
