/*
 * Lesson repository contract: loads all lessons, saves a rating, and keeps a settable flag named
 * for whether lessons were fetched from the server.
 */
using System.Threading.Tasks;
using Component.Telecare.Lessons.Models;

namespace Component.Telecare.Lessons.Services.Interfaces;

public interface IHearingLessonDataRepository
{
    Task<HearingLessonDataWrapper> GetAllLesson();
    Task<HearingLessonDataWrapper> SaveHearingLessonRating(HearingLessonRating hearingLessonRating);

    bool IsHearingLessonsFetchedFromServer { get; set; }
}
