/*
 * Contract for the on-device lesson store: read all lessons, write a set of them, or clear them
 * and get a count back.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Telecare.Lessons.Models;

namespace Component.Telecare.Lessons.Services.Interfaces;

public interface IHearingLessonDetailLocalDataManager
{
    Task<IEnumerable<HearingLessonDetail>> GetHearingLesson();
    Task<int> ClearHearingLessonData();
    Task SetHearingLesson(IEnumerable<HearingLessonDetail> hearingLesson);
}
