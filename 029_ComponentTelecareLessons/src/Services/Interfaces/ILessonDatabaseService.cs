/*
 * Database contract with the same get, save and delete-all trio for lesson details and for lesson
 * ratings. Save and delete return an int count, which LessonDatabaseService sets to 0 when the
 * storage call throws.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Telecare.Lessons.Models;

namespace Component.Telecare.Lessons.Services.Interfaces;

public interface ILessonDatabaseService
{
    Task<IEnumerable<HearingLessonDetail>> GetHearingLessonData();
    Task<int> SaveHearingLessonData(HearingLessonDetail record, bool defaultRecord = false);
    Task<int> DeleteHearingLessonData();

    Task<IEnumerable<HearingLessonRating>> GetHearingLessonRating();
    Task<int> SaveHearingLessonRating(HearingLessonRating record, bool defaultRecord = false);
    Task<int> DeleteHearingLessonRating();
}
