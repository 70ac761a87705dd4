namespace Component.Telecare.Lessons.Models;

/// <summary>
/// Different App tracking names with string constant name.
/// </summary>
public static class DataTrackingName
{
    /// <summary>
    /// For Hearing Lesson Id data tracking.
    /// </summary>
    public static readonly string HearingLessonId = "HearingLessonId";

    /// <summary>
    /// For Hearing Lesson Rating.
    /// </summary>
    public static readonly string HearingLessonRating = "HearingLessonRating";

    /// <summary>
    /// For message type data tracking.
    /// </summary>
    public static readonly string MessageType = nameof(MessageType);
}
