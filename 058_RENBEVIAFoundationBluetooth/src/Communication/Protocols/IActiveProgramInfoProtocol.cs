/*
 * Declares decoders that turn the raw bytes of a Bluetooth characteristic into typed
 * hearing-system models such as volume, program, battery level and streaming source. Every decoder
 * receives the characteristic's Guid along with its data, so the decoding can depend on which
 * characteristic the bytes came from. GetActiveProgramInfoVersion reports a version for a given
 * characteristic.
 */
using System;
using System.Collections.Generic;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Extensions;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SystemSounds = RENBEVIA.Foundation.Bluetooth.Extensions.SystemSounds;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    internal interface IActiveProgramInfoProtocol
    {
        Version GetActiveProgramInfoVersion(Guid characteristic);
        AcousticAddress ToArcAddress(Guid characteristicId, IReadOnlyList<byte> data);
        BabyBoomer ToBabyBoomerState(Guid characteristicId, IReadOnlyList<byte> data);
        BatteryLevel ToBatteryLevel(Guid characteristicId, IReadOnlyList<byte> data);
        BondedAccessories ToBondedAccessories(Guid characteristicId, IReadOnlyList<byte> data);
        IExtendedCrosVolume ToCrosVolume(Guid characteristicId, IReadOnlyList<byte> data);
        EqualizerBands ToEqualizerBands(Guid characteristicId, IReadOnlyList<byte> data);
        IntelliZoom ToIntelliZoomState(Guid characteristicId, IReadOnlyList<byte> data);
        BeepInterval ToLowBatteryInterval(Guid characteristicId, IReadOnlyList<byte> data);
        MaskMode ToMaskModeState(Guid characteristicId, IReadOnlyList<byte> data);
        MicrophoneState ToMicrophoneMuted(Guid characteristicId, IReadOnlyList<byte> data);
        ReceiverState ToReceiverMuted(Guid characteristicId, IReadOnlyList<byte> data);
        NeleState ToNeleState(Guid characteristicId, IReadOnlyList<byte> data);
        bool ToNewFitBitDataDataAvailable(Guid characteristicId, IReadOnlyList<byte> data);
        uint ToOperationTimer(Guid characteristicId, IReadOnlyList<byte> data);
        Delay ToPowerOnDelay(Guid characteristicId, IReadOnlyList<byte> data);
        ProgramId ToProgram(Guid characteristicId, IReadOnlyList<byte> data);
        Slnf ToSlnfInfo(Guid characteristicId, IReadOnlyList<byte> data);
        /// <summary>
        /// Needs a soundControlShape byte besides the payload, so callers must know it before
        /// decoding a sound-balance value.
        /// </summary>
        IExtendedSoundBalance ToSoundBalance(Guid characteristicId, IReadOnlyList<byte> data, byte soundControlShape);
        /// <summary>
        /// Needs the platform and a Converter.IStreamingSourceParser from the caller in addition to
        /// the characteristic data.
        /// </summary>
        InternalStreamingSource ToStreamingSource(Guid characteristicId, IReadOnlyList<byte> data, Platform platform, Converter.IStreamingSourceParser streamingSourceParser);
        SystemSounds ToSystemSounds(Guid characteristicId, IReadOnlyList<byte> data);
        /// <summary>
        /// The attribute makes the compiler warn at each call site, but implementations must still
        /// provide the member while it stays on the interface.
        /// </summary>
        [Obsolete("It turned out that this information is never updated by the hearing aids, so the interface to the hearing aid will be removed. As a consequence we will remove this interface without replacement in version 2.0 since we assume to the lack of functionality in the past that no one is using that feature anyway.")]
        TeleCoil ToTeleCoilState(Guid characteristicId, IReadOnlyList<byte> data);
        TemporaryHearingInstrumentSetting ToTemporaryHearingInstrumentSettings(Guid characteristicId, IReadOnlyList<byte> data);
        IExtendedTinnitusVolume ToTinnitusVolume(Guid characteristicId, IReadOnlyList<byte> data);
        /// <summary>
        /// Takes a caller-supplied maxValue in addition to the payload.
        /// </summary>
        IExtendedVolume ToVolume(Guid characteristicId, IReadOnlyList<byte> data, int maxValue);
        IStreamingVolume ToTvStreamerVolume(Guid characteristicId, IReadOnlyList<byte> data);
    }
}
