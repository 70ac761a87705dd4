/*
 * Handles CROS volume on an instrument. It reports whether a device is CROS or BiCROS, whether a
 * program supports CROS streaming and the maximum volume step, and it writes a volume.
 * GetMaximalPositionAsync only asks the converter and never touches a device. The other read
 * methods build a parameter key from the side, the device GUID and, for programs, the slot, and
 * return the checker's value. WriteAsync turns a ReceiverSide into sides and calls
 * WriteCrosVolumeAsync for each one; that method converts and validates the volume and then sends
 * it as a tone byte offset by its position.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions
{
    internal class CrosVolumeExtension : ICrosVolumeExtension
    {
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly ICrosVolumeConverter _crosVolumeConverter;

        public CrosVolumeExtension(IHearingSystemInternal hearingSystem,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker, 
            ICrosVolumeConverter crosVolumeConverter)

        {
            _hearingSystem = hearingSystem;
            _crosVolumeConverter = crosVolumeConverter;
            HearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        }

        private IHearingInstrumentParameterChecker HearingInstrumentParameterChecker { get; }
        /// <summary>
        /// The result is computed synchronously and wrapped in a ValueTask. The side is validated
        /// but does not change the step count, and the token is not used.
        /// </summary>
        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            return new ValueTask<int>(_crosVolumeConverter.GetMaxSteps());
        }

        /// <summary>
        /// Same lookup pattern as IsCrosAsync, but keyed on the BiCROS flag.
        /// </summary>
        public async ValueTask<bool> IsBiCrosAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            var parameterKey = HearingInstrumentParameterKeys.IsBiCros(side, _hearingSystem.DeviceInformation().GetGuid(side));
                
            return (await HearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken))
                .Parameter.Value;
        }

        public async ValueTask<bool> IsCrosAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            var parameterKey = HearingInstrumentParameterKeys.IsCros(side, _hearingSystem.DeviceInformation().GetGuid(side));
                
            return (await HearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken))
                .Parameter.Value;
        }

        public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            // Both identifiers are checked before the program lookup, so an unknown value throws
            // before any device access.
            programId.ThrowIfUnknown();

            // Check if the programID is available. The hearing system loads the program data when connection to the HA.
            if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            {
                throw new ValueIsInvalidException($"No information about program {programId} are available");
            }

            // The key combines side, program slot and device GUID, so streaming support is
            // answered per program and per instrument.
            var parameterKey = HearingInstrumentParameterKeys.IsCrosStreamingAvailable(side,
                programId.ConvertToSlotInfo(),
                _hearingSystem.DeviceInformation().GetGuid(side));

            return (await HearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken))
                .Parameter.Value;
        }

        public async Task<bool> WriteAsync(ICrosVolume crosVolume, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Master)
        {
            // Left and Right go to that fixed side and Master to the current master side. Any
            // value not matched here throws InvalidSideException.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteCrosVolumeAsync(crosVolume, Side.Left, cancellationToken);


                case ReceiverSide.Right:
                    return await WriteCrosVolumeAsync(crosVolume, Side.Right, cancellationToken);

                case ReceiverSide.Master:
                    return await WriteCrosVolumeAsync(crosVolume, _hearingSystem.MasterSide, cancellationToken);

                case ReceiverSide.Both:
                    // A shared address means one write reaches both instruments, so only the
                    // master side is written.
                    if(await Utilities.HasSameAddresses(_hearingSystem, cancellationToken))
                    {
                        return await WriteCrosVolumeAsync(crosVolume, _hearingSystem.MasterSide, cancellationToken);
                    }

                    // With separate addresses, the sides are written concurrently. The result is
                    // true only when every side returns true, and WhenAll rethrows any faulting
                    // write.
                    var tasks = _hearingSystem.Sides.Select(side => WriteCrosVolumeAsync(crosVolume, side, cancellationToken)).ToArray();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);

                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        private async Task<bool> WriteCrosVolumeAsync(ICrosVolume crosVolume, Side side, CancellationToken cancellationToken)
        {
            // The converter builds the extended volume from the public one, with null as its
            // second argument. EnsureIsValid runs before anything is logged or sent.
            var extendedCrosVolume = _crosVolumeConverter.FromVolume(crosVolume, null);
            _crosVolumeConverter.EnsureIsValid(extendedCrosVolume);

            Log.Message($"Write cros volume to {extendedCrosVolume}.", _hearingSystem.ToString(side));

            // Cancellation is checked once more after the conversion and just before the device
            // write.
            cancellationToken.ThrowIfCancellationRequested();

            // The tone byte is 176 plus the position; for example, position 5 gives 181.
            return await _hearingSystem.WriteToneAsync(side, (byte)(176 + extendedCrosVolume.Position), cancellationToken, false);
        }
    }
}
