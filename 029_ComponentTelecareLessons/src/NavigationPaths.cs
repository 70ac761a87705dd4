/*
 * Provides fixed route strings, all under the telecare.lessons prefix, for the navigation service.
 */
namespace Component.Telecare.Lessons
{
    public static class NavigationPaths
    {
        public static string HearingLessons => "/telecare.lessons/hearinglessons";
        public static string LessonDetails => "/telecare.lessons/lessondetails";
        public static string RatingSuccess => "/telecare.lessons/ratingsuccess";
        public static string RatingAnswers => "/telecare.lessons/ratinganswers";
    }
}
