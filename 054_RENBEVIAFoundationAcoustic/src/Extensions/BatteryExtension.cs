/*
 * Reads an instrument's battery flags and plays the battery status tone. The two read methods
 * build a parameter key from the side and the device GUID and return the value the checker holds,
 * and GetLowBatteryIndicatorAsync maps that flag to On or Off. WriteStatusToneAsync turns a
 * ReceiverSide into sides and calls WriteToneAsync for each one, which picks the left or right
 * beep id and sends it through the hearing system.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions
{
    internal class BatteryExtension : IBatteryExtension
    {
        private readonly IHearingSystemInternal _hearingSystem;

        public BatteryExtension(IHearingSystemInternal hearingSystem, IHearingInstrumentParameterChecker hearingHearingInstrumentParameterChecker)
        {
            HearingInstrumentParameterChecker = hearingHearingInstrumentParameterChecker;
            _hearingSystem = hearingSystem;
        }

        /// <summary>
        /// Holds the checker passed to the constructor, which both read methods use.
        /// </summary>
        private IHearingInstrumentParameterChecker HearingInstrumentParameterChecker { get; }

        public async ValueTask<bool> IsRechargeableAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            var parameterKey = HearingInstrumentParameterKeys.IsRechargeable(side, _hearingSystem.DeviceInformation().GetGuid(side));
            return (await HearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken))
                .Parameter.Value;
        }

        public async Task<bool> WriteStatusToneAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Master)
        {
            // Left and Right target that side, Master targets the current master side, and any
            // other value throws InvalidSideException.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteToneAsync(Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteToneAsync(Side.Right, cancellationToken);
                case ReceiverSide.Master:
                    return await WriteToneAsync(_hearingSystem.MasterSide, cancellationToken);
                case ReceiverSide.Both:
                    // Both has no shared-address shortcut, so a tone is always sent to every side,
                    // concurrently. The result is true only if every side returned true, and a
                    // faulting write is rethrown through WhenAll.
                    var tasks = _hearingSystem.Sides.Select(side => WriteToneAsync(side, cancellationToken)).ToArray();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        public async ValueTask<SystemSoundIndicator> GetLowBatteryIndicatorAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            var parameterKey = HearingInstrumentParameterKeys.LowBatteryIndicatorEnabled(side, _hearingSystem.DeviceInformation().GetGuid(side));
            // The stored boolean alone decides the indicator: true gives On, false gives Off.
            return (await HearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken))
                .Parameter.Value
                ? SystemSoundIndicator.On
                : SystemSoundIndicator.Off;
        }

        /// <summary>
        /// Left gets BatteryBeepLeft, and any other side gets BatteryBeepRight.
        /// </summary>
        private PowerManagement GetBatteryToneId(Side side)
        {
            return side == Side.Left ? PowerManagement.BatteryBeepLeft : PowerManagement.BatteryBeepRight;
        }

        private Task<bool> WriteToneAsync(Side side, CancellationToken cancellationToken)
        {
            // This check runs first because the left/right choice below would otherwise send the
            // right beep for an unknown side.
            side.ThrowIfUnknown();

            Log.Message($"Writing battery status.", _hearingSystem.ToString(side));
            // The task is returned without being awaited, so a fault from the hearing system
            // surfaces at the caller's await.
            return _hearingSystem.WriteToneAsync(side, (byte)GetBatteryToneId(side), cancellationToken, false);
        }
    }
}
