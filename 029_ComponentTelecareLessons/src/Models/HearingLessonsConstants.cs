namespace Component.Telecare.Lessons.Models;

/// <summary>
/// Lesson Constants.
/// </summary>
public class HearingLessonsConstants
{
    /// <summary>
    /// Read this rating Bad.
    /// </summary>
    public const string Rating_BadSound = "BAD";

    /// <summary>
    /// Read this rating Good.
    /// </summary>
    public const string Rating_GoodSound = "GOOD";

    /// <summary>
    /// Include group lesson.
    /// </summary>
    public const string Tab_GROUP = "GROUP";

    /// <summary>
    /// Include lifestyle lesson.
    /// </summary>
    public const string Tab_LIFESTYLE = "LIFESTYLE";

    /// <summary>
    /// Include one to one session lesson.
    /// </summary>
    public const string Tab_ONE_TO_ONE = "ONE_TO_ONE";

    /// <summary>
    /// Include surroundings lesson.
    /// </summary>
    public const string Tab_SURROUNDINGS = "SURROUNDINGS";
}
