/*
 * Builds the personal context. The experience level comes from the primary instrument. For each
 * side it adds the audiogram values re-keyed to AirConditionFrequencyPoints and the flag that says
 * whether audiogram data exists.
 */
using Component.DigitalAssistant.Wrapper.Model;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using WrapperAdapter = Component.DigitalAssistant.Wrapper.Adapter;
using AirConditionFrequencyPoints = Component.DigitalAssistant.Configuration.Therapy.AirConditionFrequencyPoints;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

/// <summary>
/// The audiogram is reported per side; the experience level comes from the primary device.
/// </summary>
public static class PersonalContextBuilder
{
    public static PersonalContext BuildPersonalContext(
        DigitalAssistantContextInformationDto primaryHi,
        DigitalAssistantContextInformationDto rightHi,
        DigitalAssistantContextInformationDto leftHi,
        DigitalAssistantEnumTypeMapper enumTypeMapper = null)
    {
        // Without a primary instrument the result is empty, even when left and right are given.
        if (primaryHi is null) return new();
        var mapper = enumTypeMapper ?? new DigitalAssistantEnumTypeMapper();
        return new()
        {
            ExperienceLevel = primaryHi.ExperienceLevel,
            HearingLoss = new HearingLoss
            {
                AudiogramAc = new WrapperAdapter.HearingSystemValue<IDictionary<AirConditionFrequencyPoints, int>>
                {
                    LeftHearingSystemValue = MapAudiogram(mapper, leftHi),
                    RightHearingSystemValue = MapAudiogram(mapper, rightHi)
                },
                AudiogramDataAvailable = new WrapperAdapter.HearingSystemValue<bool>
                {
                    LeftHearingSystemValue = leftHi?.IsAudiogramDataAvailable ?? false,
                    RightHearingSystemValue = rightHi?.IsAudiogramDataAvailable ?? false
                }
            }
        };
    }

    /// <summary>
    /// A missing instrument or AudiogramAirCondition gives null. When AudiogramAirCondition is
    /// present, its AirConditioningValues must not be null, because ToDictionary is then called on
    /// it directly. Keys that convert to the same point throw ArgumentException.
    /// </summary>
    private static IDictionary<AirConditionFrequencyPoints, int> MapAudiogram(DigitalAssistantEnumTypeMapper mapper,
        DigitalAssistantContextInformationDto hi) =>
        hi?.AudiogramAirCondition?.AirConditioningValues.ToDictionary(
            pair => mapper.ConvertToEnum<AirConditionFrequencyPoints>(pair.Key), pair => pair.Value);
}
