/*
 * Decodes a hearing instrument's configuration bytes into individual parameters and stores each
 * through the parameter checker, under keys built from side and device id. Bytes 0 to 2 form a
 * checksum stored with most values, and bytes 6 to 17 hold device-wide flags and step sizes. Six
 * three-byte program records from byte 18 describe each program slot, and a separate pass over the
 * same records sets the CROS and BiCROS flags. Every value is awaited in sequence with the same
 * cancellation token. When all writes finish, the method returns true.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols;

internal class ConfigFileProtocol : IConfigFileProtocol
{
    /// <summary>
    /// Six records of three bytes start at Offset, so the data needs at least 36 bytes (indices 18
    /// to 35).
    /// </summary>
    private const int MaxNumberOfPrograms = 6;
    private const int NumberOfBytes = 3;
    private const int Offset = 18;

    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
    private readonly IProgramNameLabelParser _programNameLabelParser;

    public ConfigFileProtocol(IProgramNameLabelParser programNameLabelParser,
        IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
    {
        _programNameLabelParser = programNameLabelParser;
        _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
    }

    public async Task<bool> StoreConfigurationAsync(IReadOnlyList<byte> data, Brand brand, Guid guid, Side side,
        CancellationToken cancellationToken)
    {
        // Little-endian 24-bit value from bytes 0 to 2: bytes 0x34, 0x12, 0x01 give 0x011234,
        // which is 70196.
        var checksum = (data[2] << 16) + (data[1] << 8) + data[0];
        
        // Brand and the fixed platform value are stored without the checksum, unlike the decoded
        // fields.
        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys
                .BrandInformation(side, guid),
            new HearingInstrumentParameter<Brand>(brand),
            cancellationToken);

        // Top bit of byte 6: 0x80 yields true, 0x7F yields false.
        var neleAvailable = ((data[6] & 0x80) >> 7) == 1;

        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys
                .NeleAvailable(side, guid),
            new HearingInstrumentParameter<bool>(neleAvailable, checksum), cancellationToken);

        // Byte 10 holds several flags. Bit 0 is this one, bits 2 and 3 IntelliZoom, bit 4 the
        // narrow focus and bit 6 pairing over RF.
        var acousticEnabled = (data[10] & 0x01) == 1;

        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.AcousticEnabled(side, guid),
            new HearingInstrumentParameter<bool>(acousticEnabled, checksum), cancellationToken);

        var acousticPairingOverRfDisabled = ((data[10] & 0x40) >> 6) == 1;

        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.AcousticPairingOverRfDisabled(side, guid),
            new HearingInstrumentParameter<bool>(acousticPairingOverRfDisabled, checksum), cancellationToken);

        var intelliZoomAvailablePows = ((data[10] & 0x04) >> 2) == 1;
        var intelliZoomAvailableBaths = ((data[10] & 0x08) >> 3) == 1;

        // IntelliZoom counts as available when either bit 2 or bit 3 is set; 0x08 alone is enough.
        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.IntelliZoomAvailable(side, guid),
            new HearingInstrumentParameter<bool>(intelliZoomAvailablePows || intelliZoomAvailableBaths, checksum),
            cancellationToken);

        var sideLookNarrowFocusAvailable = ((data[10] & 0x10) >> 4) == 1;

        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.SideLookNarrowFocusAvailable(side, guid),
            new HearingInstrumentParameter<bool>(sideLookNarrowFocusAvailable, checksum), cancellationToken);


        // Platform is not read from the data. HeaderAid1 is always stored, and the same value is
        // used for label parsing below.
        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.Platform(side, guid),
            new HearingInstrumentParameter<Platform>(Platform.HeaderAid1), cancellationToken);

        // Byte 12 packs two step sizes: 0x32 gives volume step 2 from the low nibble and sound
        // balance step 3 from the high nibble.
        var volumeControlStepSize = (VolumeControlStepSize)(data[12] & 0xf);
        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.VolumeControlStepSize(side, guid),
            new HearingInstrumentParameter<VolumeControlStepSize>(volumeControlStepSize, checksum), cancellationToken);

        var soundBalanceStepSize = (VolumeControlStepSize)((data[12] & 0xf0) >> 4);
        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.SoundBalanceStepSize(side, guid),
            new HearingInstrumentParameter<VolumeControlStepSize>(soundBalanceStepSize, checksum), cancellationToken);

        // Only the low nibble of byte 13 is used.
        var tinnitusVolumeControlStepSize = (VolumeControlStepSize)(data[13] & 0xf);
        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.TinnitusVolumeControlStepSize(side, guid),
            new HearingInstrumentParameter<VolumeControlStepSize>(tinnitusVolumeControlStepSize, checksum),
            cancellationToken);

        // In byte 17, bits 0, 1 and 2 are flags and bits 5 to 6 a battery type from 0 to 3. For
        // example, 0x45 gives true, false, true and type 2.
        var volumeControlDecoupled = (data[17] & 0x01) == 1;
        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.VolumeControlDecoupled(side, guid),
            new HearingInstrumentParameter<bool>(volumeControlDecoupled, checksum), cancellationToken);

        var tinnitusVolumeControlDecoupled = ((data[17] & 0x02) >> 1) == 1;
        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.TinnitusVolumeControlDecoupled(side, guid),
            new HearingInstrumentParameter<bool>(tinnitusVolumeControlDecoupled, checksum), cancellationToken);

        var automaticActivityDetectionEnabled = ((data[17] & 0x04) >> 2) == 1;
        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys.AutomaticActivityDetectionEnabled(side, guid),
            new HearingInstrumentParameter<bool>(automaticActivityDetectionEnabled, checksum), cancellationToken);

        // Only whether the battery type is rechargeable is stored, not the type itself.
        BatteryType batteryType = (BatteryType)((data[17] & 0x60) >> 5);
        await _hearingInstrumentParameterChecker.SetValueAsync(
               HearingInstrumentParameterKeys
                   .IsRechargeable(side, guid),
               new HearingInstrumentParameter<bool>(batteryType.IsRechargeable(), checksum), cancellationToken);

        // The CROS flags are derived from all six records before the per-program loop runs.
        await SetCrosType(data, guid, side, cancellationToken, checksum);

        byte numberOfPrograms = 0;

        for (var programIndex = 0; programIndex < MaxNumberOfPrograms; programIndex++)
        {
            // Program i starts at 18 + 3i, so record 2 occupies bytes 24 to 26.
            var startIndex = Offset + (3 * programIndex);

            // Bit 0 of a record's first byte marks the program present; absent records are skipped
            // and not counted.
            if ((data[startIndex] & 0x01) != 1)
            {
                continue;
            }

            // The count tracks present records, while the slot follows the record's position.
            // Records 0 and 2 present give a count of 2, stored in Slot1 and Slot3.
            numberOfPrograms++;

            var programSlot = ProgramSlot.Invalid;

            // Indices 0 to 5 map to Slot1 to Slot6, matching the loop bound.
            switch (programIndex)
            {
                case 0:
                    programSlot = ProgramSlot.Slot1;
                    break;

                case 1:
                    programSlot = ProgramSlot.Slot2;
                    break;

                case 2:
                    programSlot = ProgramSlot.Slot3;
                    break;

                case 3:
                    programSlot = ProgramSlot.Slot4;
                    break;

                case 4:
                    programSlot = ProgramSlot.Slot5;
                    break;

                case 5:
                    programSlot = ProgramSlot.Slot6;
                    break;
            }

            bool isSelectable = (data[startIndex] & 0x02) >> 1 == 1;
            await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .IsSelectable(side, programSlot, guid),
                   new HearingInstrumentParameter<bool>(isSelectable, checksum), cancellationToken);

            // Bit 4 is the same bit SetCrosType reads as the CROS indicator.
            bool isCrosStreamingAvailable = (data[startIndex] & 0x10) >> 4 == 1;
            await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .IsCrosStreamingAvailable(side, programSlot, guid),
                   new HearingInstrumentParameter<bool>(isCrosStreamingAvailable, checksum), cancellationToken);

            bool volumeControlAvailable = (data[startIndex + 1] & 0x01) == 1;
            await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .VolumeControlAvailable(side, programSlot, guid),
                   new HearingInstrumentParameter<bool>(volumeControlAvailable, checksum), cancellationToken);

            bool soundBalanceAvailable = (data[startIndex + 1] & 0x02) >> 1 == 1;
            await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .SoundBalanceAvailable(side, programSlot, guid),
                   new HearingInstrumentParameter<bool>(soundBalanceAvailable, checksum), cancellationToken);

            // Bits 2 to 4 of the second byte give a shape from 0 to 7. The key has no program
            // slot, so each present program overwrites it and the last one's value remains.
            byte soundBalanceShape = (byte)((data[startIndex + 1] & 0x1c) >> 2);
            await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .SoundBalanceShape(side, guid),
                   new HearingInstrumentParameter<byte>(soundBalanceShape, checksum), cancellationToken);

            bool tinnitusVolumeControlAvailable = (data[startIndex + 1] & 0x20) >> 5 == 1;
            await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .TinnitusVolumeControlAvailable(side, programSlot, guid),
                   new HearingInstrumentParameter<bool>(tinnitusVolumeControlAvailable, checksum), cancellationToken);

            // The label id has six bits. Bits 6 and 7 of the second byte are its low two bits, and
            // the low nibble of the third byte its upper four, so 0xC0 and 0x05 give 3 + 20 = 23.
            var programNameLabelId = (byte)(((data[startIndex + 1] & 0xc0) >> 6) + ((data[startIndex + 2] & 0x0f) << 2));
            var programNameLabel = _programNameLabelParser.FromBrandedPlatform(Platform.HeaderAid1, programNameLabelId, brand);

            await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .ProgramNameLabel(side, programSlot, guid),
                   new HearingInstrumentParameter<ProgramNameLabel>(programNameLabel, checksum), cancellationToken);
        }

        // Stored after the loop so it holds the final count, which is zero when no record is
        // present.
        await _hearingInstrumentParameterChecker.SetValueAsync(
            HearingInstrumentParameterKeys
                .NumberOfPrograms(side, guid),
            new HearingInstrumentParameter<byte>(numberOfPrograms, checksum), cancellationToken);

        return true;
    }

    /// <summary>
    /// Scans every record, present or not, for bit 4 (CROS) and bit 5 (BiCROS). It then stores
    /// exactly one of the two as true, or both as false.
    /// </summary>
    private async Task SetCrosType(IReadOnlyList<byte> data, Guid guid, Side side, CancellationToken cancellationToken, int checksum)
    {
        bool isCros = false;
        bool isBiCros = false;

        for (var programIndex = 0; programIndex < MaxNumberOfPrograms; programIndex++)
        {
            var startIndex = Offset + (3 * programIndex);

            isCros = isCros || ((data[startIndex] & 0x10) >> 4 == 1);
            isBiCros = isBiCros || ((data[startIndex] & 0x20) >> 5 == 1);
        }

        // BiCROS takes precedence: any record with bit 5 set makes IsCros false, even if another
        // record has bit 4 set.
        if (isBiCros)
        {
            await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .IsCros(side, guid),
                   new HearingInstrumentParameter<bool>(false, checksum), cancellationToken);
                await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .IsBiCros(side, guid),
                   new HearingInstrumentParameter<bool>(true, checksum), cancellationToken);
        }
        else if (isCros)
        {
            await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .IsCros(side, guid),
                   new HearingInstrumentParameter<bool>(true, checksum), cancellationToken);
                await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .IsBiCros(side, guid),
                   new HearingInstrumentParameter<bool>(false, checksum), cancellationToken);
        }
        else
        {
            // Both flags are written in every branch, so each call leaves both keys set.
            await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .IsCros(side, guid),
                   new HearingInstrumentParameter<bool>(false, checksum), cancellationToken);
                await _hearingInstrumentParameterChecker.SetValueAsync(
                   HearingInstrumentParameterKeys
                       .IsBiCros(side, guid),
                   new HearingInstrumentParameter<bool>(false, checksum), cancellationToken);
        }
    }
}
