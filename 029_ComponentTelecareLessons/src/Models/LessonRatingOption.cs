/*
 * Answer option listed in HearingLessonDetail.AnswerOptions: an id and its text.
 */
namespace Component.Telecare.Lessons.Models;

public class LessonRatingOption
{
    public long OptionId { get; set; }

    public string OptionText { get; set; }
}
