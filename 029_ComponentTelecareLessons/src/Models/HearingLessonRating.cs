using System;

namespace Component.Telecare.Lessons.Models;

/// <summary>
/// One rating per lesson, keyed by LessonId.
/// </summary>
public class HearingLessonRating
{
    /// <summary>
    /// Lesson Id.
    /// </summary>
    [SQLite.PrimaryKey]
    public long LessonId { get; set; }

    /// <summary>
    /// Option Id.
    /// </summary>
    public long? OptionId { get; set; }

    /// <summary>
    /// Rating.
    /// </summary>
    public long Rating { get; set; }

    /// <summary>
    /// Left hearing aid.
    /// </summary>
    public string? LeftHearingDevice { get; set; }

    /// <summary>
    /// Right hearing aid.
    /// </summary>
    public string? RightHearingDevice { get; set; }

    /// <summary>
    /// Rating Date.
    /// </summary>
    public DateTime RatingDate { get; } = DateTime.UtcNow;
}
