using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.Data.Processing;

/// <summary>
/// One day of read-out wellbeing data, one value for each aid that reported that day.
/// </summary>
public record RawActivity(
    string Name,
    IReadOnlyList<DurationValue> WearingTime,
    IReadOnlyList<DurationValue> ModerateMovement,
    IReadOnlyList<DurationValue> FastMovement,
    IReadOnlyList<SocialValue> Social,
    IReadOnlyList<StepCountValue> StepCounter);

public record DurationValue(TimeSpan Duration, QualityIndicator Quality);

/// <summary>
/// Level: the own-voice activity the aid logged.
/// </summary>
public record SocialValue(uint Level, QualityIndicator Quality);

public record StepCountValue(uint StepCount, QualityIndicator Quality);
