/*
 * Switches an instrument's BabyBoomer mode and reports whether a program supports it. The public
 * WriteAsync turns a ReceiverSide into one or more concrete sides and hands each one to the
 * private per-side WriteAsync. That method rejects one mode value, turns SLNF off for any mode
 * other than Off, maps the mode to a command id through GetBabyBoomerMode, and sends that id as a
 * tone byte. IsSupportedAsync works only for a program the hearing system has already loaded, and
 * then reads a per-program, per-device feature flag through the parameter checker.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Acoustic.Extensions
{
    internal class BabyBoomerExtension : IBabyBoomerExtension
    {
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystemInternal _hearingSystem;

        public BabyBoomerExtension(IHearingSystemInternal hearingSystem, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _hearingSystem = hearingSystem;
        }

        public async Task<bool> WriteAsync(BabyBoomer babyBoomer, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Master)
        {
            // Left and Right write to that fixed side. Master writes to whichever side the hearing
            // system reports as master at call time. Any other value throws InvalidSideException.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteAsync(babyBoomer, Side.Left, cancellationToken);


                case ReceiverSide.Right:
                    return await WriteAsync(babyBoomer, Side.Right, cancellationToken);

                case ReceiverSide.Master:
                    return await WriteAsync(babyBoomer, _hearingSystem.MasterSide, cancellationToken);

                case ReceiverSide.Both:
                    // When both sides share an address, one write to the master side reaches both,
                    // so that single result is returned.
                    if (await Utilities.HasSameAddresses(_hearingSystem, cancellationToken))
                    {
                        return await WriteAsync(babyBoomer, _hearingSystem.MasterSide, cancellationToken);
                    }

                    // Otherwise one write per side runs concurrently. WhenAll rethrows if any
                    // write faults, so the method returns true only when every side returned true,
                    // and reading Result afterwards does not block.
                    var tasks = _hearingSystem.Sides.Select(side => WriteAsync(babyBoomer, side, cancellationToken)).ToArray();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);

                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            // An unknown side or program throws before any device or program lookup.
            side.ThrowIfUnknown();
            programId.ThrowIfUnknown();

            // Check if the programID is available. The hearing system loads the program data when connection to the HA.
            if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            {
                throw new ValueIsInvalidException($"No information about program {programId} are available");
            }

            // The key combines the side, the program's slot and the device GUID, so the answer
            // applies to one program on one instrument.
            var parameterKey = HearingInstrumentParameterKeys.BabyBoomerFeatureSupported(side,
                programId.ConvertToSlotInfo(),
                _hearingSystem.DeviceInformation().GetGuid(side));

            return (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken)).Parameter.Value;
        }

        /// <summary>
        /// Only Off, Boost and Relax have a command id. Any other value throws
        /// ValueIsInvalidException, which makes this the final validation before the byte is sent.
        /// </summary>
        private BabyBoomerCommandId GetBabyBoomerMode(BabyBoomer babyBoomerMode)
        {
            switch (babyBoomerMode)
            {
                case Foundation.Shared.Abstractions.Models.BabyBoomer.Off:
                    return BabyBoomerCommandId.Off;
                case Foundation.Shared.Abstractions.Models.BabyBoomer.Boost:
                    return BabyBoomerCommandId.Boost;
                case Foundation.Shared.Abstractions.Models.BabyBoomer.Relax:
                    return BabyBoomerCommandId.Relax;
                default:
                    throw new ValueIsInvalidException($"We do not have a command id for BabyBoomer.{babyBoomerMode}");
            }
        }

        private async Task<bool> WriteAsync(BabyBoomer babyBoomer, Side side, CancellationToken cancellationToken)
        {
            // This value is rejected before the SLNF write, so a refused request changes nothing
            // on the device.
            if(babyBoomer == (BabyBoomer)255)
            {
                throw new ValueIsInvalidException($"Cannot set Baby Boomer to {babyBoomer}");
            }

            // The SLNF write is awaited before the mode is sent and targets only this side through
            // side.ToReceiverSide(). Its boolean result does not affect the value returned here.
            if (babyBoomer != BabyBoomer.Off)
            {
                Log.Message("Because of FW bug, SLNF should be set to OFF before enabling BabyBoomer. Since we do not know if Baby Boomer is on for ARC, we will just disable it always.",
                _hearingSystem.ToString(side));
                await _hearingSystem.Slnf().WriteAsync(Slnf.Off, cancellationToken, side.ToReceiverSide());
            }

            Log.Message($"Writing baby boomer to {babyBoomer}", _hearingSystem.ToString(side));
            // The command id is cast to a byte and sent to this side only, and the write's boolean
            // is returned to the caller.
            return await _hearingSystem.WriteToneAsync(side, (byte) GetBabyBoomerMode(babyBoomer), cancellationToken, false);
        }
    }
}
