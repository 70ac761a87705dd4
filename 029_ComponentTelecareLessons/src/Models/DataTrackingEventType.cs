namespace Component.Telecare.Lessons.Models;

/// <summary>
/// Different type of Lesson data tracking.
/// </summary>
public static class DataTrackingEventType
{
    /// <summary>
    /// App Help data tracking.
    /// </summary>
    public static readonly string AppHelp = "AppHelp";

    /// <summary>
    /// Lesson data tracking.
    /// </summary>
    public static readonly string HearingLesson = "HearingLesson";
}
