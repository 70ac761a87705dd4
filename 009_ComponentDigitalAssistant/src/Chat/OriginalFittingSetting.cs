/*
 * Immutable snapshot of a fitting's adjustable values, tagged with its fitting id; every property
 * is get-only and set once in the constructor.
 */
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat;

public class OriginalFittingSetting
{
    public string FittingId { get; }
    public string NaturalFocusStrength { get; }
    public string OwnVoiceStrength { get; }
    public ClassBasedFrequencyOffset CbfsGainOffsets { get; }
    public ClassBasedFrequencyOffset CbfsCr1Offsets { get; }
    public ClassBasedFrequencyOffset CbfsCr2Offsets { get; }
    public Sbss Sbss { get; }

    public static OriginalFittingSetting CreateFromActorSettings(ActorSettings actorSetting, string fittingId)
    {
        // Takes fittingId from the caller and the other six values straight from the matching
        // ActorSettings properties, with no validation, so nulls pass through unchanged.
        return new OriginalFittingSetting(
            fittingId,
            actorSetting.NaturalFocusStrength,
            actorSetting.OwnVoiceStrength,
            actorSetting.CBFS_GainOffsets,
            actorSetting.CBFS_CR1Offsets,
            actorSetting.CBFS_CR2Offsets,
            actorSetting.Sbss
        );
    }

    public OriginalFittingSetting(
        string fittingId,
        string naturalFocusStrength,
        string ownVoiceStrength,
        ClassBasedFrequencyOffset cbfsGainOffsets,
        ClassBasedFrequencyOffset cbfsCr1Offsets,
        ClassBasedFrequencyOffset cbfsCr2Offsets,
        Sbss sbss)
    {
        // Argument order must match the properties; the three ClassBasedFrequencyOffset parameters
        // share a type, so swapping two of them still compiles.
        FittingId = fittingId;
        NaturalFocusStrength = naturalFocusStrength;
        OwnVoiceStrength = ownVoiceStrength;
        CbfsGainOffsets = cbfsGainOffsets;
        CbfsCr1Offsets = cbfsCr1Offsets;
        CbfsCr2Offsets = cbfsCr2Offsets;
        Sbss = sbss;
    }
}
