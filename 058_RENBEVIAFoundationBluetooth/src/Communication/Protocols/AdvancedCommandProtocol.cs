/*
 * Builds five-byte command frames and writes each one to the AdvanceControlCommand characteristic
 * of the device on one side of a hearing system, returning the bool that WriteAsync reports. Every
 * public method picks the device through GetDevice(side) and fills a frame whose first two bytes
 * are fixed for that command. It then awaits WriteAsync, passing the cancellation token and its
 * own name as the final argument. Most commands put their value in the fifth byte after two zero
 * bytes; a few put it in the second byte, and the equalizer spreads it over the last three. The
 * class keeps no state, so calls are independent, can come in any order, and no reply is read
 * back.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    /// <summary>
    /// Has no fields; each method is one self-contained write, so one instance can serve both sides
    /// and any number of hearing systems.
    /// </summary>
    internal class AdvancedCommandProtocol
        : IAdvancedCommandProtocol
    {
        /// <summary>
        /// Sends a constant frame with nothing variable in it; the result and any cancellation
        /// behaviour come entirely from the WriteAsync call.
        /// </summary>
        public async Task<bool> DisableRfChipAsync(
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x27, 0x0B, 0x00, 0x00, 0x00 },
                cancellationToken,
                nameof(DisableRfChipAsync));
        }

        /// <summary>
        /// Also a constant frame, and it reaches only the given side, so affecting both devices
        /// takes one call per Side.
        /// </summary>
        public async Task<bool> GoToStandbyAsync(
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x0C, 0x02, 0x00, 0x00, 0x00 },
                cancellationToken,
                nameof(GoToStandbyAsync));
        }

        /// <summary>
        /// Turns the enum into a device sound id and delegates to the byte overload, so both
        /// overloads produce identical frames for the same id.
        /// </summary>
        public async Task<bool> PlayIndicatorAsync(
            IndicatorSound indicatorSound,
            Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            // The ids do not follow enum order: TerminatingWarnToneUserMarkerClosed maps to 0x0A,
            // StopBeeping to 0x08. Any value not listed, including an integer cast to the enum,
            // also becomes 0x08, the same id as StopBeeping.
            byte indicatorSoundId = (byte)(indicatorSound switch
            {
                IndicatorSound.NewDeviceFound => 0x0B,
                IndicatorSound.NewDevice => 0x17,
                IndicatorSound.InitialConnect => 0x0D,
                IndicatorSound.SingleBeep => 0x00,
                IndicatorSound.DoubleBeep => 0x01,
                IndicatorSound.TripleBeep => 0x02,
                IndicatorSound.QuadrupleBeep => 0x03,
                IndicatorSound.QuintupleBeep => 0x04,
                IndicatorSound.SextupleBeep => 0x05,
                IndicatorSound.LowBatteryBeep => 0x06,
                IndicatorSound.TerminatingWarnToneUserMarkerClosed => 0x0A,
                IndicatorSound.StopBeeping => 0x08,
                _ => 0x08
            });

            return await PlayIndicatorAsync(indicatorSoundId, side, hearingSystem, cancellationToken);
        }

        /// <summary>
        /// Puts the id unchanged in the fifth byte with no range check, so callers can play ids
        /// that the enum does not name.
        /// </summary>
        public async Task<bool> PlayIndicatorAsync(
            byte indicatorSoundId,
            Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x1D, 0x05, 0x00, 0x00, indicatorSoundId },
                cancellationToken,
                nameof(PlayIndicatorAsync));
        }

        /// <summary>
        /// The frame number goes out as-is in the last byte; this method only issues the request,
        /// and any frame data sent back is not read here.
        /// </summary>
        public async Task<bool> RequestConfigFileFrameAsync(
            byte frameNumber,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x27, 0x08, 0x00, 0x00, frameNumber },
                cancellationToken,
                nameof(RequestConfigFileFrameAsync));
        }

        /// <summary>
        /// Same frame shape as RequestConfigFileFrameAsync, with 0x09 as the second byte;
        /// expectedFrame is passed through as-is.
        /// </summary>
        public async Task<bool> RequestFitBitFrameAsync(
            byte expectedFrame,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x27, 0x09, 0x00, 0x00, expectedFrame },
                cancellationToken,
                nameof(RequestFitBitFrameAsync));
        }

        public async Task<bool> StartStopPhoneClipAsync(
            State state,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // State.On becomes 1 and every other State becomes 0; the & 0x1 below then keeps just
            // that bit.
            int isStartedValue = ToStreamingStateValue(state);

            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x14, 0x03, 0x00, 0x00, (byte)(isStartedValue & 0x1) },
                cancellationToken,
                nameof(StartStopPhoneClipAsync));
        }

        /// <summary>
        /// Differs from StartStopPhoneClipAsync only in the second byte, 0x01 here instead of 0x03.
        /// </summary>
        public async Task<bool> StartStopTvBoxAsync(
            State state,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            int isStartedValue = ToStreamingStateValue(state);

            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x14, 0x01, 0x00, 0x00, (byte)(isStartedValue & 0x1) },
                cancellationToken,
                nameof(StartStopTvBoxAsync));
        }

        public async Task<bool> WriteArcAddressAsync(
            AcousticAddress acousticAddress,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Only the low four bits of the address are sent: an Address of 0x13 goes out as 0x03,
            // so addresses above 15 wrap around.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x1C, 0x01, 0x00, 0x00, (byte)(acousticAddress.Address & 0xF) },
                cancellationToken,
                nameof(WriteArcAddressAsync));
        }

        public async Task<bool> WriteCrosVolumeAsync(
            IExtendedCrosVolume internalCrosVolume,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Position is masked to four bits, so positions 0 to 15 pass through unchanged and 16
            // would be sent as 0.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x06, 0x03, 0x00, 0x00, (byte)(internalCrosVolume.Position & 0xf) },
                cancellationToken,
                nameof(WriteCrosVolumeAsync));
        }

        public async Task<bool> WriteFourBandEqualizerAsync(
            EqualizerBands equalizerBands,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Complement value (Zeros indicated by bit value One)
            byte b1 = ComplementsCalculator.GetZerosComplementValue(equalizerBands.Band1, 5);
            byte b2 = ComplementsCalculator.GetZerosComplementValue(equalizerBands.Band2, 5);
            byte b3 = ComplementsCalculator.GetZerosComplementValue(equalizerBands.Band3, 5);
            byte b4 = ComplementsCalculator.GetZerosComplementValue(equalizerBands.Band4, 5);
            // Packs the four 5-bit fields side by side: Band1 in bits 0-4, Band2 in bits 5-9,
            // Band3 in bits 10-14 and Band4 in bits 15-19, so the packed value lives in the low
            // three bytes.
            int value = b1
                        + (b2 << 5)
                        + (b3 << 10)
                        + (b4 << 15);
            // BitConverter uses the platform byte order. On a little-endian machine bytes[0] is
            // the lowest byte, so sending bytes[2], bytes[1], bytes[0] puts the value most
            // significant byte first. Example: b1 = 1 and b4 = 1 with the others 0 give 1 + 32768
            // = 0x8001, sent as 00 80 01.
            byte[] bytes = BitConverter.GetBytes(value);

            // byte.Parse with HexNumber turns "1A" and "01" into 0x1A and 0x01, the fixed leading
            // pair. Unlike the other frames, this one has no zero bytes, since all three trailing
            // bytes carry the packed bands.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new[] { byte.Parse("1A", System.Globalization.NumberStyles.HexNumber), byte.Parse("01", System.Globalization.NumberStyles.HexNumber), bytes[2], bytes[1], bytes[0] },
                cancellationToken,
                nameof(WriteFourBandEqualizerAsync));
        }

        public async Task<bool> WriteIndicatorLoudnessAsync(
            SystemSoundLoudness loudness,
            Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            // The enum's integer value is masked to four bits, so the enum's own numbering is
            // exactly what the device receives.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x1D, 0x07, 0x00, 0x00, (byte)(((int)loudness) & 0xF) },
                cancellationToken,
                nameof(WriteIndicatorLoudnessAsync));
        }

        public async Task<bool> WriteIntelliZoomAsync(
            IntelliZoom intelliZoom,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Like the other enum-valued writes, the underlying integer goes out directly, limited
            // to 0-15 by the mask.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x05, 0x05, 0x00, 0x00, (byte)(((int)intelliZoom) & 0xF) },
                cancellationToken,
                nameof(WriteIntelliZoomAsync));
        }

        public async Task<bool> WriteLowBatteryBeepIntervalAsync(
            BeepInterval beepInterval,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Same encoding as WriteIndicatorLoudnessAsync, with 0x20 0x03 as the leading pair.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x20, 0x03, 0x00, 0x00, (byte)(((int)beepInterval) & 0xF) },
                cancellationToken,
                nameof(WriteLowBatteryBeepIntervalAsync));
        }

        public async Task<bool> WriteMicrophoneStateAsync(
            MicrophoneState muteState,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Here the value sits in the second byte rather than the last, and the remaining three
            // bytes stay zero.
            byte muteStateId = ToMuteId(muteState);

            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x0B, muteStateId, 0x00, 0x00, 0x00 },
                cancellationToken,
                nameof(WriteMicrophoneStateAsync));
        }

        public async Task<bool> WriteMotionInformationAsync(
            MotionInformation motionInformation,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The MotionInformation integer is masked to four bits and sent in the fifth byte.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x19, 0x01, 0x00, 0x00, (byte)(((int)motionInformation) & 0xF) },
                cancellationToken,
                nameof(WriteMotionInformationAsync));
        }

        public async Task<bool> WriteNeleStateAsync(
            NeleState neleState,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Masked with 0x1, not 0xF, so only the lowest bit of the NeleState value survives: a
            // value of 3 would be sent as 1 and 2 as 0.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x14, 0x02, 0x00, 0x00, (byte)(((int)neleState) & 0x1) },
                cancellationToken,
                nameof(WriteNeleStateAsync));
        }

        public async Task<bool> WritePowerOnDelayAsync(
            Delay delay,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The Delay value's integer goes out masked to four bits, so values above 15 wrap.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x08, 0x01, 0x00, 0x00, (byte)(((int)delay) & 0xF) },
                cancellationToken,
                nameof(WritePowerOnDelayAsync));
        }

        public async Task<bool> WriteProgramAsync(
            ProgramId id,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // ProgramId values above 15 wrap under the mask, e.g. 17 is sent as 1.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x03, 0x03, 0x00, 0x00, (byte)((int)id & 0xF) },
                cancellationToken,
                nameof(WriteProgramAsync));
        }

        public async Task<bool> WriteReceiverMuteStateAsync(
            bool muteReceiver,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // True sends 0x01 and false 0x02 in the second byte, using the same 0x0B leading byte
            // as WriteMicrophoneStateAsync.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x0B, (byte)(muteReceiver ? 0x01 : 0x02), 0x00, 0x00, 0x00 },
                cancellationToken,
                nameof(WriteReceiverMuteStateAsync));
        }

        public async Task<bool> WriteSlnfInfoAsync(
            Slnf slnf,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The id from ToSlnfId goes in the second byte, followed by three zero bytes.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x07, ToSlnfId(slnf), 0x00, 0x00, 0x00 },
                cancellationToken,
                nameof(WriteSlnfInfoAsync));
        }

        public async Task<bool> WriteSoundBalanceAsync(
            IExtendedSoundBalance soundBalance,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Balance position is masked to four bits before being sent in the fifth byte.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x02, 0x03, 0x00, 0x00, (byte)(soundBalance.Position & 0xf) },
                cancellationToken,
                nameof(WriteSoundBalanceAsync));
        }

        public async Task<bool> WriteTinnitusVolumeAsync(
            IExtendedTinnitusVolume internalTinnitusVolume,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Tinnitus volume position is masked to four bits, so 0-15 is the range that reaches
            // the device unchanged.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x04, 0x05, 0x00, 0x00, (byte)(internalTinnitusVolume.Position & 0xF) },
                cancellationToken,
                nameof(WriteTinnitusVolumeAsync));
        }

        public async Task<bool> WriteVolumeAsync(
            IExtendedVolume volume,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Position 18 would be sent as 2 because of the four-bit mask.
            return await hearingSystem.GetDevice(side).WriteAsync(
                AdvanceControlCommand.Characteristic,
                new byte[] { 0x01, 0x03, 0x00, 0x00, (byte)(volume.Position & 0xf) },
                cancellationToken,
                nameof(WriteVolumeAsync));
        }

        #region Helpers

        /// <summary>
        /// Only MicrophoneState.Unmute yields 0x01; every other member, and any out-of-range value,
        /// yields 0x02.
        /// </summary>
        private static byte ToMuteId(MicrophoneState muteState)
        {
            return (byte)(muteState != MicrophoneState.Unmute ? 0x02 : 0x01);
        }

        private static byte ToSlnfId(Slnf slnf)
        {
            // The mapping is not in numeric order: 1, 3, 2 and 4 map to 0x05 through 0x08 in that
            // order, so 2 gives 0x07 and 3 gives 0x06. 0 and any other value fall back to 0x02.
            return (byte)((int)slnf switch
            {
                1 => 0x05,
                3 => 0x06,
                2 => 0x07,
                4 => 0x08,
                _ => 0x02,
            });
        }

        /// <summary>
        /// Shared by both streaming commands so that phone clip and TV box encode State the same
        /// way: 1 only for State.On, 0 for everything else.
        /// </summary>
        private int ToStreamingStateValue(State state)
        {
            return state == State.On ? 1 : 0;
        }

        #endregion
    }
}
