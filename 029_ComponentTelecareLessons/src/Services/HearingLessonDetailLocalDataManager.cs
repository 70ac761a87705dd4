/*
 * Reads, clears and writes hearing lessons by passing each call through to the lesson database
 * service. SetHearingLesson only adds or saves entries, so a caller that wants to replace the
 * stored set clears it first, as HearingLessonDataRepository.Sync does.
 */
namespace Component.Telecare.Lessons.Services
{
    using System.Threading.Tasks;
    using Component.Telecare.Lessons.Models;
    using Component.Telecare.Lessons.Services.Interfaces;
    using System.Collections.Generic;

    public class HearingLessonDetailLocalDataManager : IHearingLessonDetailLocalDataManager
    {
        private readonly ILessonDatabaseService _databaseService;

        public HearingLessonDetailLocalDataManager(ILessonDatabaseService databaseService)
        {
            _databaseService = databaseService;
        }

        public async Task<IEnumerable<HearingLessonDetail>> GetHearingLesson()
        {
            return await _databaseService.GetHearingLessonData();
        }

        
        
        /// <summary>
        /// Returns the value the database delete reports.
        /// </summary>
        public async Task<int> ClearHearingLessonData()
        {
            return await _databaseService.DeleteHearingLessonData();
        }
         
        public async Task SetHearingLesson(IEnumerable<HearingLessonDetail> hearingLesson)
        {
            foreach (var lesson in hearingLesson)
            {
                // Lessons are saved one at a time, each awaited before the next, with the flag
                // always passed as false.
                await _databaseService.SaveHearingLessonData(lesson, false);
            }
            
        }
    }
}
