/*
 * Unpacks the packed acoustic snapshot fields of one hearing instrument's context into an
 * AcousticalContextCurrent. It splits the bit fields into separate values, copies the plain
 * snapshot values, and converts the four-band level keys through the enum mapper. A null context
 * gives an empty result. The mapper is stored in a static field before use, so every caller shares
 * the one from the most recent call.
 */
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

public static class AcousticalContextBuilder
{
    /// <summary>
    /// Holds the mapper from the latest call; the ToDictionary key selector reads it, so it has to
    /// be assigned before the result is built.
    /// </summary>
    private static DigitalAssistantEnumTypeMapper _enumTypeMapper;

    public static AcousticalContextCurrent BuildAcousticalContext(DigitalAssistantContextInformationDto primaryHi, DigitalAssistantEnumTypeMapper enumTypeMapper = null)
    {
        // Falls back to a fresh default mapper when none is passed, which replaces any mapper left
        // from an earlier call.
        _enumTypeMapper = enumTypeMapper ?? new();

        if (primaryHi is null) return new();
        // SnapshotClasses packs six 4-bit classes, lowest nibble first, and SnapshotLevels packs
        // two bytes. For example, 0x321 gives Class1=1, Class2=2, Class3=3 and 0 for the rest, and
        // 0x5A3C gives MeanLevel 60 (0x3C) and MaxLevel 90 (0x5A).
        return new()
        {
            Classes = new()
            {
                Class1 = primaryHi.SnapshotClasses & 0xF,
                Class2 = (primaryHi.SnapshotClasses & 0xF0) >> 4,
                Class3 = (primaryHi.SnapshotClasses & 0xF00) >> 8,
                Class4 = (primaryHi.SnapshotClasses & 0xF000) >> 12,
                Class5 = (primaryHi.SnapshotClasses & 0xF0000) >> 16,
                Class6 = (primaryHi.SnapshotClasses & 0xF00000) >> 20
            },
            MeanLevel = primaryHi.SnapshotLevels & 0xFF,
            MaxLevel = (primaryHi.SnapshotLevels & 0xFF00) >> 8,
            WindActivity = primaryHi.SnapshotWindActivity,
            SignalToNoiseRatio = primaryHi.SnapshotEstimatedSnr,

            RegionBeamConv = primaryHi.SnapshotRegionBeamConv,
            RegionBeamFrontal = primaryHi.SnapshotRegionBeamFrontal,
            RegionBeamLateral = primaryHi.SnapshotRegionBeamLateral,

            OwnVoice = primaryHi.SnapshotOwnVoice,
            LevelMeter4Channel = primaryHi.DigitalAssistantFourBandLevelMeter.FourBandLevels.ToDictionary(
            pair => _enumTypeMapper.ConvertToEnum<FourBandLevelMeter>(pair.Key),
            pair => pair.Value)
        };
    }
}
