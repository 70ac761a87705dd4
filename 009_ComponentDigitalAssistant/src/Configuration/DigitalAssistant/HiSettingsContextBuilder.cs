/*
 * Builds the settings part of the assistant's context from the primary hearing instrument's
 * context information. This covers actor settings with four sets of class-based frequency offsets,
 * the assistant status, and the fitting with its gain limit, channel gains and open vent
 * optimisation. Band dictionaries from the device are re-keyed to the offset band enum through the
 * enum type mapper.
 */
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Wrapper.Model;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

/// <summary>
/// Takes the settings, the assistant state and the fitting from the primary device only.
/// </summary>
public static class HiSettingsContextBuilder
{
    public static HiSettingsContext BuildHiSettingsContext(DigitalAssistantContextInformationDto primaryHi, DigitalAssistantEnumTypeMapper enumTypeMapper = null)
    {
        // No primary instrument gives a context with every member left at its default.
        if (primaryHi is null) return new();
        // Without a supplied mapper, a new DigitalAssistantEnumTypeMapper is created for each
        // call.
        var mapper = enumTypeMapper ?? new DigitalAssistantEnumTypeMapper();
        return new()
        {
            ActorSettings = new ActorSettings
            {
                OwnVoiceStrength = primaryHi.OwnVoiceStrength,
                NaturalFocusStrength = primaryHi.NaturalFocusStrength,
                CBFS_GainOffsets = BuildOffset(mapper, primaryHi.CbfsGainOffsetsRelax, primaryHi.CbfsGainOffsetsChallenging, primaryHi.CbfsGainOffsetsMusic, primaryHi.CbfsGainOffsetsCar),
                CBFS_CR1Offsets = BuildOffset(mapper, primaryHi.CbfsCr1OffsetsRelax, primaryHi.CbfsCr1OffsetsChallenging, primaryHi.CbfsCr1OffsetsMusic, primaryHi.CbfsCr1OffsetsCar),
                CBFS_CR2Offsets = BuildOffset(mapper, primaryHi.CbfsCr2OffsetsRelax, primaryHi.CbfsCr2OffsetsChallenging, primaryHi.CbfsCr2OffsetsMusic, primaryHi.CbfsCr2OffsetsCar),
                Sbss = primaryHi.SbssSettings
            },
            DigitalAssistantStatus = new DigitalAssistantStatus
            {
                DigitalAssistantAvailable = primaryHi.IsDigitalAssistantAvailable,
                DigitalAssistantGUID = primaryHi.DigitalAssistantId.ToString(),
                DigitalAssistantSettingsChanged = primaryHi.DigitalAssistantWasChanged
            },
            FittingContext = new FittingContext
                {
                    GainLimit = new GainLimit
                    {
                        BroadbandGainLimit = primaryHi.BroadbandGainLimit?.Value ?? 0,
                        GainLimitOffsets = primaryHi.GainLimitOffsets?.Select(gain => gain.Value).ToList()
                    }
                }
                .WithChannelGain(primaryHi.ChannelGains?.Select(gain => gain.Value).ToList())
                .WithOpenVentOptimization(new OpenVentOptimization
                {
                    OpenVentOptimizationActive = primaryHi.OpenVentOptimizationActive,
                    OpenVentOptimizationNumChannelsDeactivated = primaryHi.OpenVentOptimizationNumChannelsDeactivated
                })
        };
    }

    /// <summary>
    /// Reads exactly four entries by position, so fewer arguments throw IndexOutOfRangeException
    /// and extra ones are ignored.
    /// </summary>
    private static ClassBasedFrequencyOffset BuildOffset(DigitalAssistantEnumTypeMapper mapper,
        params IDictionary<ClassBasedFrequencyBands, int>[] relaxChallengingMusicCar) => new()
    {
        Relax = MapBands(mapper, relaxChallengingMusicCar[0]),
        Challenging = MapBands(mapper, relaxChallengingMusicCar[1]),
        Music = MapBands(mapper, relaxChallengingMusicCar[2]),
        Car = MapBands(mapper, relaxChallengingMusicCar[3])
    };

    /// <summary>
    /// A null dictionary gives null. If two device bands convert to the same offset band,
    /// ToDictionary throws ArgumentException.
    /// </summary>
    private static IDictionary<ClassBasedFrequencyOffsetBands, int> MapBands(DigitalAssistantEnumTypeMapper mapper,
        IDictionary<ClassBasedFrequencyBands, int> bands) =>
        bands?.ToDictionary(pair => mapper.ConvertToEnum<ClassBasedFrequencyOffsetBands>(pair.Key), pair => pair.Value);
}
