/*
 * SQLite row for one lesson, keyed by LessonId. The [Ignore] properties are not stored, only the
 * matching Json string columns are, and LastSyncDate is set to the UTC time at which the object is
 * created.
 */
using System;
using System.Collections.Generic;
using SQLite;

namespace Component.Telecare.Lessons.Models;

public class HearingLessonDetail
{
    [PrimaryKey]
    public int LessonId { get; set; }

    public string AnswerOptionsJson { get; set; }

    [Ignore]
    public IList<LessonRatingOption> AnswerOptions { get; set; }

    public string Description { get; set; }

    public string Heading { get; set; }

    public string HowTo { get; set; }

    public string LessonCategoryJson { get; set; }

    [Ignore]
    public Category LessonCategory { get; set; }

    public string LessonType { get; set; }

    public string MediaUrl { get; set; }

    public string Title { get; set; }

    public bool IsRated { get; set; }

    public DateTime LastSyncDate { get; set; } = DateTime.UtcNow;
}
