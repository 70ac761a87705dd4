/*
 * Contract for the server side of lessons: fetch all and save one rating, each result wrapped in
 * HearingLessonDataWrapper.
 */
using System.Threading.Tasks;
using Component.Http.Services;
using Component.Telecare.Lessons.Models;

namespace Component.Telecare.Lessons.Services.Interfaces;

public interface IHearingLessonDetailRemoteDataManager
{
    Task<HearingLessonDataWrapper> Get();

    Task<HearingLessonDataWrapper> Save(HearingLessonRating hearingLessonRating);
}
