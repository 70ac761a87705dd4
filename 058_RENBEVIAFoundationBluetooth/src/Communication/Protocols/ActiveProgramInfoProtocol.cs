/*
 * Decodes an active program info payload, read from a Bluetooth characteristic, into typed
 * hearing-aid states. Every public converter first maps the characteristic GUID to a layout
 * version through GetActiveProgramInfoVersion. It then checks the payload length with SanityCheck
 * and picks bits at version-specific offsets in a switch on the major version. Some known versions
 * that lack a field raise ActiveProgramInfoVersionDoesNotSupportException, and any version a
 * switch does not list, including 0.0 for an unrecognized characteristic, raises
 * OperationNotSupportedException. Volume, tinnitus, sound balance and CROS values are extracted
 * here only as raw positions and handed to the injected converters, while streaming sources go to
 * a parser passed in per call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Extensions;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SystemSoundIndicator = RENBEVIA.Foundation.Shared.Abstractions.Models.SystemSoundIndicator;
using SystemSounds = RENBEVIA.Foundation.Bluetooth.Extensions.SystemSounds;
#pragma warning disable CS0618

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
  /// <summary>
  /// Active Program Information Protocol -> Protocol 0x13
  /// </summary>
  internal class ActiveProgramInfoProtocol : IActiveProgramInfoProtocol
  {
    /// <summary>
    /// Converters that turn raw positions from the payload into extended models. Each one is used
    /// by exactly one method: CROS by ToCrosVolume, sound balance by ToSoundBalance, tinnitus by
    /// ToTinnitusVolume and volume by ToVolume.
    /// </summary>
    private readonly ICrosVolumeConverter _crosVolumeConverter;
    private readonly ISoundBalanceConverter _soundBalanceConverter;
    private readonly ITinnitusVolumeConverter _tinnitusVolumeConverter;
    private readonly IVolumeConverter _volumeConverter;

    public ActiveProgramInfoProtocol(
      IVolumeConverter volumeConverter,
      ITinnitusVolumeConverter tinnitusVolumeConverter,
      ISoundBalanceConverter soundBalanceConverter,
      ICrosVolumeConverter crosVolumeConverter)
    {
      _volumeConverter = volumeConverter;
      _tinnitusVolumeConverter = tinnitusVolumeConverter;
      _soundBalanceConverter = soundBalanceConverter;
      _crosVolumeConverter = crosVolumeConverter;
    }

    /// <summary>
    /// Maps a characteristic to the payload layout it carries. The nine recognized GUIDs give
    /// majors 1 through 9, and anything else falls through to 0.0. SanityCheck lets 0.0 pass, and
    /// every converter's default arm then rejects it.
    /// </summary>
    public Version GetActiveProgramInfoVersion(Guid characteristic)
    {
      if (characteristic.Equals(Guid.Parse("8b8225e0-0f0c-40bb-b422-3770fa72a864")))
      {
        return new Version(1, 0);
      }

      if (characteristic.Equals(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49")))
      {
        return new Version(2, 0);
      }

      if (characteristic.Equals(Guid.Parse("c8f7a5ab-21b2-45b8-87f8-bd49a13eff49")))
      {
        return new Version(3, 0);
      }

      if (characteristic.Equals(Guid.Parse("c8f79346-21b2-45b8-87f8-bd49a13eff49")))
      {
        return new Version(4, 0);
      }

      if (characteristic.Equals(Guid.Parse("c8f7ac86-21b2-45b8-87f8-bd49a13eff49")))
      {
        return new Version(5, 0);
      }

      if (characteristic.Equals(Guid.Parse("6eabf749-7729-41fb-9001-bba9677018f8")))
      {
        return new Version(6, 0);
      }

      if (characteristic.Equals(Guid.Parse("f9252eea-7236-4cc4-a9e0-bd72724dc7d6")))
      {
        return new Version(7, 0);
      }

      if (characteristic.Equals(Guid.Parse("7e19ff52-6fa0-4d16-b746-fc40821f3715")))
      {
        return new Version(8, 0);
      }

      if (characteristic.Equals(Guid.Parse("6ead405e-9301-4231-86af-7ad94ef090ef")))
      {
        return new Version(9, 0);
      }

      return new Version(0, 0);
    }

    public AcousticAddress ToArcAddress(Guid characteristicId, IReadOnlyList<byte> data)
    {
      // The version is resolved and the length checked before any index is read. With at least 17
      // bytes for version 1 and exactly 20 for versions 2–9, the fixed offsets used below stay
      // inside the payload.
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // Versions 2–8 keep the address in the low nibble of byte 16, and version 9 keeps it in the
      // low nibble of byte 14. For example, byte 16 = 0xA7 gives address 7.
      return (int) version.Major switch
      {
        1 => throw new ActiveProgramInfoVersionDoesNotSupportException(version),
        >= 2 and <= 8 => new AcousticAddress((byte) (data[16] & 0x0F)),
        9 => new AcousticAddress((byte) (data[14] & 0x0FL)),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public BabyBoomer ToBabyBoomerState(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The state is a 2-bit field at bits 5–6 of byte 3. Codes 0–2 are cast straight to
      // BabyBoomer and code 3 is reported as Off; for example, 0x40 gives (0x40 >> 5) & 3 = 2.
      // Version 9 reads the first eight bytes as one Int64 in host byte order, and on a
      // little-endian host bit 29 is bit 5 of byte 3, so both arms read the same field.
      return (int) version.Major switch
      {
        1 or 2 or 3 => throw new ActiveProgramInfoVersionDoesNotSupportException(version),
        >= 4 and <= 8 => ((data[3] >> 5) & 0x03) switch
        {
          > 2 => BabyBoomer.Off,
          var state => (BabyBoomer) state
        },
        9 => ((BitConverter.ToInt64(data.ToArray()) >> 29) & 0x03L) switch
        {
          > 2L => BabyBoomer.Off,
          var state => (BabyBoomer) state
        },
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public BatteryLevel ToBatteryLevel(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The 3-bit battery code is in bits 0–2 of byte 4 for versions 1–6 and of byte 5 for
      // versions 7–9. The private ToBatteryLevel overload turns it into a percentage.
      return (int) version.Major switch
      {
        1 => ToBatteryLevel((byte) (data[4] & 0x07)),
        >= 2 and <= 6 => ToBatteryLevel((byte) (data[4] & 0x07)),
        >= 7 and <= 8 => ToBatteryLevel((byte) (data[5] & 0x07)),
        9 => ToBatteryLevel((byte) (data[5] & 0x07)),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13.
    /// </summary>
    public BondedAccessories ToBondedAccessories(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // Byte 17 holds a count in its low nibble and a flag in bit 4; for example, 0x13 gives count
      // 3 and flag true. Versions 1, 2 and 9 carry no such field.
      return (int) version.Major switch
      {
        1 or 2 => throw new ActiveProgramInfoVersionDoesNotSupportException(version),
        >= 3 and <= 8 => new BondedAccessories(data[17] & 0x0F, ((data[17] & 0x10) >> 4) != 0),
        9 => throw new ActiveProgramInfoVersionDoesNotSupportException(version),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public IExtendedCrosVolume ToCrosVolume(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The 4-bit CROS position sits in byte 10 for version 1, byte 9 for versions 2–8 and byte 7
      // for version 9. The version is passed to the converter along with the position.
      var value = (int) version.Major switch
      {
        1 => (int) (byte) (data[10] & 0x0F),
        >= 2 and <= 8 => (int) (byte) (data[9] & 0x0F),
        9 => (int) (byte) (data[7] & 0x0FL),
        _ => throw new OperationNotSupportedException(version)
      };

      return _crosVolumeConverter.FromPosition(value, version);
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public EqualizerBands ToEqualizerBands(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // Every layout holds four 5-bit equalizer fields packed back to back across byte boundaries.
      // Each raw field goes to the two's-complement helper with width 5 before it is stored in
      // EqualizerBands.
      switch ((int) version.Major)
      {
        case 1:
          // Version 1 packs the fields from bit 0 of byte 14 through bit 3 of byte 16, so the
          // second and fourth fields each straddle a byte. For example, byte 14 = 0xE0 and byte 15
          // = 0x01 give a second field of 7 + (1 << 3) = 15.
          var equalizer1200Hz = data[14] & 0x1F;
          var equalizer2500Hz = ((data[14] >> 5) & 0x07) + ((data[15] & 0x03) << 3);
          var equalizer4000Hz = (data[15] >> 2) & 0x1F;
          var equalizer7600Hz = ((data[15] >> 7) & 0x01) + ((data[16] & 0x0F) << 1);

          var equalizerBands = new EqualizerBands(
            ComplementsCalculator.GetTwosComplementValue((uint) equalizer1200Hz, 5),
            ComplementsCalculator.GetTwosComplementValue((uint) equalizer2500Hz, 5),
            ComplementsCalculator.GetTwosComplementValue((uint) equalizer4000Hz, 5),
            ComplementsCalculator.GetTwosComplementValue((uint) equalizer7600Hz, 5));

          return equalizerBands;

        case >= 2 and <= 8:
          // This is the same packing as version 1, shifted one byte earlier, so it runs from byte
          // 13 to bit 3 of byte 15.
          var equalizer800Hz = data[13] & 0x1F;
          var equalizer1500Hz = ((data[13] >> 5) & 0x07) + ((data[14] & 0x03) << 3);
          var equalizer3000Hz = (data[14] >> 2) & 0x1F;
          var equalizer6700Hz = ((data[14] >> 7) & 0x01) + ((data[15] & 0x0F) << 1);

          var eqB = new EqualizerBands(
            ComplementsCalculator.GetTwosComplementValue((uint) equalizer800Hz, 5),
            ComplementsCalculator.GetTwosComplementValue((uint) equalizer1500Hz, 5),
            ComplementsCalculator.GetTwosComplementValue((uint) equalizer3000Hz, 5),
            ComplementsCalculator.GetTwosComplementValue((uint) equalizer6700Hz, 5));

          return eqB;

        case 9:
          // Bytes 11–14 are read as one Int32 in host byte order. On a little-endian host the four
          // fields are bits 0–4, 5–9, 10–14 and 15–19, which is the same bit order as the manual
          // packing above, starting at byte 11.
          var bandBits = BitConverter.ToInt32(data.ToArray(), 11);
          var firstBand = (uint) (bandBits & 0x1F);
          var secondBand = (uint) ((bandBits >> 5) & 0x1F);
          var thirdBand = (uint) ((bandBits >> 10) & 0x1F);
          var fourthBand = (uint) ((bandBits >> 15) & 0x1F);

          var firstValue = ComplementsCalculator.GetTwosComplementValue(firstBand, 5);
          var secondValue = ComplementsCalculator.GetTwosComplementValue(secondBand, 5);
          var thirdValue = ComplementsCalculator.GetTwosComplementValue(thirdBand, 5);
          var fourthValue = ComplementsCalculator.GetTwosComplementValue(fourthBand, 5);

          return new EqualizerBands(firstValue, secondValue, thirdValue, fourthValue);

        default:
          throw new OperationNotSupportedException(version);
      }
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public IntelliZoom ToIntelliZoomState(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The 4-bit zoom code is at bits 4–7 of byte 2 for version 1 and bits 2–5 of byte 2 for
      // versions 2–8. For version 9, bit 19 of the little-endian Int64 is bit 3 of byte 2, so that
      // version reads bits 3–6 of byte 2.
      return (int) version.Major switch
      {
        1 => (IntelliZoom) ((data[2] >> 4) & 0x0F),
        >= 2 and <= 8 => (IntelliZoom) ((data[2] >> 2) & 0x0F),
        9 => (IntelliZoom) ((BitConverter.ToInt64(data.ToArray()) >> 19) & 0x0F),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public BeepInterval ToLowBatteryInterval(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // This 2-bit field sits at bits 6–7 of byte 4 for version 1, bits 3–4 of byte 4 for versions
      // 2–6, and bits 3–4 of byte 5 for versions 7–8. Version 9 falls to the default arm and
      // throws OperationNotSupportedException.
      return (int) version.Major switch
      {
        1 => (BeepInterval) ((data[4] >> 6) & 3),
        >= 2 and <= 6 => (BeepInterval) ((data[4] >> 3) & 3),
        >= 7 and <= 8 => (BeepInterval) ((data[5] >> 3) & 3),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public MaskMode ToMaskModeState(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // This reads the same 2-bit field as ToBabyBoomerState. Code 3 means Off, and any of 0–2
      // means On.
      return (int) version.Major switch
      {
        1 or 2 or 3 => throw new ActiveProgramInfoVersionDoesNotSupportException(version),
        >= 4 and <= 8 => ((data[3] >> 5) & 3) != 3 ? MaskMode.On : MaskMode.Off,
        9 => ((BitConverter.ToInt64(data.ToArray()) >> 29) & 3L) != 3L ? MaskMode.On : MaskMode.Off,
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public MicrophoneState ToMicrophoneMuted(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The mute bit is bit 6 of byte 3 for version 1 and bit 7 of byte 2 for versions 2–8, and a
      // set bit means Muted. Version 9 reaches the default branch and throws.
      switch ((int) version.Major)
      {
        case 1:
          return ((data[3] >> 6) & 0x01) != 1 ? MicrophoneState.Unmuted : MicrophoneState.Muted;
        case >= 2 and <= 8:
          return ((data[2] >> 7) & 0x01) != 1 ? MicrophoneState.Unmuted : MicrophoneState.Muted;
        default:
          throw new OperationNotSupportedException(version);
      }
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public ReceiverState ToReceiverMuted(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // A set bit means Muted. That bit is bit 5 of byte 3 for version 1 and bit 6 of byte 2 for
      // versions 2–8. For version 9, bit 23 of the little-endian Int64 is bit 7 of byte 2.
      return (int) version.Major switch
      {
        1 => ((data[3] >> 5) & 0x01) != 1 ? ReceiverState.Unmuted : ReceiverState.Muted,
        >= 2 and <= 8 => ((data[2] >> 6) & 0x01) != 1 ? ReceiverState.Unmuted : ReceiverState.Muted,
        9 => ((BitConverter.ToInt64(data.ToArray()) >> 23) & 0x01L) != 1L ? ReceiverState.Unmuted : ReceiverState.Muted,
        _ => throw new OperationNotSupportedException(version)
      };
    }

    public NeleState ToNeleState(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The state is bit 4 of byte 3, defined only for versions 2–8. Version 9 lands in the
      // default arm.
      return (int) version.Major switch
      {
        1 => throw new ActiveProgramInfoVersionDoesNotSupportException(version),
        >= 2 and <= 8 => ((data[3] >> 4) & 0x01) != 1 ? NeleState.Inactive : NeleState.Active,
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public bool ToNewFitBitDataDataAvailable(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The flag is bit 3 of byte 5 for version 1 and bit 0 of byte 5 for versions 2–4. Versions
      // 5–9 report the field as unsupported.
      return (int) version.Major switch
      {
        1 => ((data[5] >> 3) & 0x01) == 1,
        >= 2 and <= 4 => (data[5] & 0x01) == 1,
        >= 5 and <= 9 => throw new ActiveProgramInfoVersionDoesNotSupportException(version),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public uint ToOperationTimer(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The timer is a 24-bit little-endian value, at bytes 11–13 for version 1, bytes 10–12 for
      // versions 2–8 and bytes 8–10 for version 9. For example, bytes 0x10, 0x27, 0x00 give 0x2710
      // = 10000, and the largest value is 16777215.
      return (int) version.Major switch
      {
        1 => Convert.ToUInt32((data[11] & 0xFF) + ((data[12] & 0xFF) << 8) + ((data[13] & 0xFF) << 16)),
        >= 2 and <= 8 => Convert.ToUInt32((data[10] & 0xFF) + ((data[11] & 0xFF) << 8) + ((data[12] & 0xFF) << 16)),
        9 => Convert.ToUInt32(((data.Skip(8).Take(3).ToArray())[0] & 0xFF) +
                              (((data.Skip(8).Take(3).ToArray())[1] & 0xFF) << 8) +
                              (((data.Skip(8).Take(3).ToArray())[2] & 0xFF) << 16)),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public Delay ToPowerOnDelay(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The 3-bit delay code is at bits 5–7 of byte 4 for versions 2–6 and of byte 5 for versions
      // 7–8. Version 9 falls to the default arm.
      return (int) version.Major switch
      {
        1 => throw new ActiveProgramInfoVersionDoesNotSupportException(version),
        >= 2 and <= 6 => (Delay) ((data[4] >> 5) & 7),
        >= 7 and <= 8 => (Delay) ((data[5] >> 5) & 7),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public ProgramId ToProgram(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // All versions share one formula. On a little-endian host, bits 4–6 of the Int64 are bits
      // 4–6 of byte 0, so byte 0 = 0x35 gives program 3.
      return (int) version.Major switch
      {
        >= 1 and <= 9 => (ProgramId) (byte) ((BitConverter.ToInt64(data.ToArray()) >> 4) & 7L),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public Slnf ToSlnfInfo(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // Versions 2–8 use the low nibble of byte 3. For version 9, bits 25–28 of the little-endian
      // Int64 are bits 1–4 of byte 3.
      return (int) version.Major switch
      {
        1 => throw new ActiveProgramInfoVersionDoesNotSupportException(version),
        >= 2 and <= 8 => (Slnf) (data[3] & 15),
        9 => (Slnf) ((BitConverter.ToInt64(data.ToArray()) >> 25) & 15L),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public IExtendedSoundBalance ToSoundBalance(Guid characteristicId, IReadOnlyList<byte> data,
      byte soundControlShape)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // Only the 4-bit position is taken from the payload. The caller's soundControlShape is
      // passed on to the converter unchanged.
      switch ((int) version.Major)
      {
        case >= 1 and <= 8:
        {
          // This is the low nibble of byte 1, shared by versions 1–8.
          var value = (byte) (data[1] & 0x0F);

          return _soundBalanceConverter.FromPosition(value, soundControlShape);
        }
        case 9:
        {
          // Bits 7–10 of the little-endian Int64 span bit 7 of byte 0 and bits 0–2 of byte 1. For
          // example, byte 0 = 0x80 and byte 1 = 0x03 give 1 + (3 << 1) = 7.
          var value = (byte) ((BitConverter.ToInt64(data.ToArray()) >> 7) & 0x0F);

          return _soundBalanceConverter.FromPosition(value, soundControlShape);
        }
        default:
          throw new OperationNotSupportedException(version);
      }
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public InternalStreamingSource ToStreamingSource(Guid characteristicId, IReadOnlyList<byte> data,
      Platform platform, IStreamingSourceParser streamingSourceParser)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // Byte 6 is read for every version, and only the mask differs: 5 bits for versions 1–6 and 4
      // bits for versions 7–9. For example, 0x1A stays 0x1A up to version 6 and becomes 0x0A from
      // version 7. Unknown versions throw before the parser is called.
      var value = data[6];

      switch ((int) version.Major)
      {
        case >= 1 and <= 6:
        {
          value &= 0x1F;
          break;
        }
        case 7:
        {
          value &= 0x0F;
          break;
        }
        case 8:
        {
          value &= 0x0F;
          break;
        }
        case 9:
        {
          value &= 0x0F;
          break;
        }
        default:
          throw new OperationNotSupportedException(version);
      }

      return streamingSourceParser.ToStreamingSource(value, platform);
    }

    /// <summary>
    /// Operates with the Protocol v13
    /// </summary>
    public SystemSounds ToSystemSounds(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // Byte 7 carries one flag per indicator in bits 0–6, and a bit of 1 maps to Active. Versions
      // 2–8 add a 3-bit loudness code from bits 0–2 of byte 8, and version 9 is rejected by the
      // default branch.
      switch ((int) version.Major)
      {
        case 1:
          return new SystemSounds
          {
            HpChange = ToIndicatorEnabled(data[7] & 0x01),
            PowerOnOff = ToIndicatorEnabled((data[7] >> 1) & 0x01),
            IntelliZoomUpDownLimit = ToIndicatorEnabled((data[7] >> 2) & 0x01),
            VcScChange = ToIndicatorEnabled((data[7] >> 3) & 0x01),
            VcScUpDownLimit = ToIndicatorEnabled((data[7] >> 4) & 0x01),
            VcScDefault = ToIndicatorEnabled((data[7] >> 5) & 0x01),
            LowBattery = ToIndicatorEnabled((data[7] >> 6) & 0x01)
          };
        case >= 2 and <= 8:
          return new SystemSounds
          {
            HpChange = ToIndicatorEnabled(data[7] & 0x01),
            PowerOnOff = ToIndicatorEnabled((data[7] >> 1) & 0x01),
            IntelliZoomUpDownLimit = ToIndicatorEnabled((data[7] >> 2) & 0x01),
            VcScChange = ToIndicatorEnabled((data[7] >> 3) & 0x01),
            VcScUpDownLimit = ToIndicatorEnabled((data[7] >> 4) & 0x01),
            VcScDefault = ToIndicatorEnabled((data[7] >> 5) & 0x01),
            LowBattery = ToIndicatorEnabled((data[7] >> 6) & 0x01),
            Loudness = (SystemSoundLoudness) (data[8] & 0x07)
          };
        default:
          throw new OperationNotSupportedException(version);
      }
    }

    [Obsolete(
      "It turned out that this information is never updated by the hearing aids, so the interface to the hearing aid will be removed. As a consequence we will remove this interface without replacement in version 2.0 since we assume to the lack of functionality in the past that no one is using that feature anyway.")]
    public TeleCoil ToTeleCoilState(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The state is bit 5 of byte 1 for versions 1–8, and a set bit means On.
      return (int) version.Major switch
      {
        >= 1 and <= 8 => ((data[1] >> 5) & 0x01) != 1 ? TeleCoil.Off : TeleCoil.On,
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public TemporaryHearingInstrumentSetting ToTemporaryHearingInstrumentSettings(Guid characteristicId,
      IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // Versions 7–8 read bits 0–2 of byte 4. For version 9, shifting the little-endian Int64
      // right by 32 and casting to byte keeps byte 4, so the same bits are read.
      return (int) version.Major switch
      {
        1 or 2 or 3 or 4 or 5 or 6 => throw new ActiveProgramInfoVersionDoesNotSupportException(version),
        7 or 8 => (TemporaryHearingInstrumentSetting) (data[4] & 0x07),
        9 => (TemporaryHearingInstrumentSetting) ((byte) (BitConverter.ToInt64(data.ToArray()) >> 32) & 0x07),
        _ => throw new OperationNotSupportedException(version)
      };
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public IExtendedTinnitusVolume ToTinnitusVolume(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      switch ((int) version.Major)
      {
        case 1:
        {
          // Version 1 keeps the tinnitus position in the low nibble of byte 2.
          var value = (byte) (data[2] & 0x0F);

          return _tinnitusVolumeConverter.FromPosition(value);
        }
        case >= 2 and <= 8:
        {
          // The position is split, with bits 6–7 of byte 1 as its low two bits and bits 0–1 of
          // byte 2 as its high two bits. For example, byte 1 = 0xC0 and byte 2 = 0x01 give 3 + (1
          // << 2) = 7.
          var value = (byte) (((data[1] >> 6) & 3) + ((data[2] & 3) << 2));

          return _tinnitusVolumeConverter.FromPosition(value);
        }
        case 9:
        {
          // Bits 15–18 of the little-endian Int64 are bit 7 of byte 1 and bits 0–2 of byte 2. That
          // is one bit higher than the split used by versions 2–8.
          var value = (byte) ((BitConverter.ToInt64(data.ToArray()) >> 15) & 0x0F);

          return _tinnitusVolumeConverter.FromPosition(value);
        }
        default:
          throw new OperationNotSupportedException(version);
      }
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public IExtendedVolume ToVolume(Guid characteristicId, IReadOnlyList<byte> data, int maxValue)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      // The first eight bytes are read once, and every version takes the position from the low
      // nibble of byte 0. What changes is how mute is found and which maximum the converter gets.
      var value = BitConverter.ToInt64(data.ToArray());
      byte position;

      switch ((int) version.Major)
      {
        case 1:
        {
          position = (byte) ((value & 0x0F));
          // Version 1 takes mute from bit 25, which is bit 1 of byte 3 on a little-endian host,
          // and uses a fixed maximum of 16.
          var receiverState = ((value >> 25) & 1) == 1 ? ReceiverMute.Muted : ReceiverMute.Unmuted;

          return _volumeConverter.FromPosition(position, 16, receiverState);
        }
        case 2:
        {
          position = (byte) ((value & 0x0F));
          // Version 2 takes mute from bit 23, which is bit 7 of byte 2, and uses the caller's
          // maxValue as the maximum.
          var receiverState = ((value >> 23) & 1) == 1 ? ReceiverMute.Muted : ReceiverMute.Unmuted;

          return _volumeConverter.FromPosition(position, maxValue, receiverState);
        }
        case >= 3 and <= 8:
        {
          position = (byte) ((value & 0x0F));
          // From version 3 on there is no separate mute bit. Position 15 itself means Muted, and
          // the maximum is fixed at 15.
          var receiverState = position == 15 ? ReceiverMute.Muted : ReceiverMute.Unmuted;

          return _volumeConverter.FromPosition(position, 15, receiverState);
        }
        case 9:
        {
          position = (byte) ((value & 0x0F));
          var receiverState = position == 15 ? ReceiverMute.Muted : ReceiverMute.Unmuted;

          return _volumeConverter.FromPosition(position, 15, receiverState);
        }
        default:
        {
          throw new OperationNotSupportedException(version);
        }
      }
    }

    /// <summary>
    /// Operates with the Protocol 0x13
    /// </summary>
    public IStreamingVolume ToTvStreamerVolume(Guid characteristicId, IReadOnlyList<byte> data)
    {
      var version = GetActiveProgramInfoVersion(characteristicId);

      SanityCheck(version, data);

      var value = BitConverter.ToInt64(data.ToArray());
      byte volumeValue;

      switch ((int) version.Major)
      {
        case >= 1 and <= 8:
          throw new ActiveProgramInfoVersionDoesNotSupportException(version);
        case 9:
          // Version 9 holds the streamer volume at bits 11–14, which are bits 3–6 of byte 1, and
          // the stored value is inverted. For example, raw 3 becomes 15 - 3 = 12 and raw 0 becomes
          // 15.
          volumeValue = (byte) ((value >> 11) & 0x0F);
          return new StreamingVolume((byte) (15 - volumeValue));
        default:
          throw new OperationNotSupportedException(version);
      }
    }

    /// <summary>
    /// Ensures the version and length of the active program info data
    /// </summary>
    private void SanityCheck(Version version, IReadOnlyCollection<byte> data)
    {
      // Version 1 accepts 17 to 20 bytes inclusive, and versions 2–9 need exactly 20. Any other
      // version, including 0.0, is not checked here and is left to the callers' default arms. The
      // message reports the actual count.
      switch (version.Major)
      {
        case 1 when data.Count is < 17 or > 20:
          throw new ArgumentException($"Length of active program info is: {data.Count}");
        case >= 2 and <= 9 when data.Count != 20:
          throw new ArgumentException($"Length of active program info is: {data.Count}");
      }
    }

    /// <summary>
    /// Maps the 3-bit battery code to a percentage in uneven steps. For example, 3 gives 40 and 6
    /// gives 90.
    /// </summary>
    private BatteryLevel ToBatteryLevel(byte value)
    {
      return value switch
      {
        0 => new BatteryLevel(0),
        1 => new BatteryLevel(10),
        2 => new BatteryLevel(20),
        3 => new BatteryLevel(40),
        4 => new BatteryLevel(60),
        5 => new BatteryLevel(80),
        6 => new BatteryLevel(90),
        7 => new BatteryLevel(100),
        _ => throw new ValueIsInvalidException("Battery Level", value.ToString())
      };
    }

    /// <summary>
    /// Callers pass a single masked bit, so 1 gives Active and 0 gives Inactive.
    /// </summary>
    private static SystemSoundIndicator ToIndicatorEnabled(int value)
    {
      return value == 1 ? SystemSoundIndicator.Active : SystemSoundIndicator.Inactive;
    }
  }
}
