namespace Component.Telecare.Lessons.Models;

/// <summary>
/// Group Type.
/// </summary>
public enum GroupType
{
    /// <summary>
    /// Include group lesson.
    /// </summary>
    GROUP = 0,

    /// <summary>
    /// Include one to one session lesson.
    /// </summary>
    ONE_TO_ONE = 1,

    /// <summary>
    /// Include surroundings lesson.
    /// </summary>
    SURROUNDINGS = 2,

    /// <summary>
    /// Include lifestyle lesson.
    /// </summary>
    LIFESTYLE = 3,
}
