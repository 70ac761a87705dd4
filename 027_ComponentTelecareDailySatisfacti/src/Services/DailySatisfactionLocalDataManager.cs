/*
 * Passes daily satisfaction reads, saves and deletes straight through to the storage service and
 * returns its results unchanged, so with the storage service shown a missing record arrives as
 * null and a failed save or delete as 0.
 */
using Component.Telecare.DailySatisfaction.Models;
using Component.Telecare.DailySatisfaction.Services.Interfaces;

namespace Component.Telecare.DailySatisfaction.Services
{
    public class DailySatisfactionLocalDataManager : IDailySatisfactionLocalDataManager
    {
        private readonly IDailySatisfactionStorageService _dailySatisfactionStorageService;

        public DailySatisfactionLocalDataManager(IDailySatisfactionStorageService dailySatisfactionStorageService)
        {
            _dailySatisfactionStorageService = dailySatisfactionStorageService;
        }

        /// <summary>
        /// Gets instance of DailySatisfaction
        /// </summary>
        public async Task<Models.DailySatisfaction> Get()
        {
            // Null when nothing is stored, which DailySatisfactionRepository.GetAsync treats as
            // the cue to sync from the backend before returning.
            return await _dailySatisfactionStorageService.GetDailySatisfaction();
        }

        /// <summary>
        /// Sets DailySatisfaction object into local database
        /// </summary>
        public async Task<int> Set(Models.DailySatisfaction dailySatisfaction)
        {
            return await _dailySatisfactionStorageService.SaveDailySatisfaction(dailySatisfaction);
        }

        /// <summary>
        /// Clears DailySatisfaction data from the local database
        /// </summary>
        public async Task<int> ClearDailySatisfaction()
        {
            return await _dailySatisfactionStorageService.DeleteDailySatisfaction();
        }
    }
}
