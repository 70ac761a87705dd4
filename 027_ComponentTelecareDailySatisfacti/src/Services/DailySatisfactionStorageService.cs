/*
 * Stores daily satisfaction records in a single database table through the database storage
 * service. The constructor creates the table, so later reads and writes can assume it exists.
 * Every operation catches and logs exceptions and then returns a neutral value, null for a read
 * and 0 for a save or delete, so callers never see the exception.
 */
using Component.Contracts;
using Component.Telecare.DailySatisfaction.Models;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using RENBEVIA.Foundation.Logger;

namespace Component.Telecare.DailySatisfaction.Services
{
    public class DailySatisfactionStorageService : IDailySatisfactionStorageService
    {
        private const string ErrorTemplate = "{0} => Exception at {1}";
        private const string StorageDataDbRepresentationExceptionMessageFormat = "StorageDataDBRepresentation => Exception at {0}";
        private readonly IDatabaseStorageService _storageService;

        public DailySatisfactionStorageService(IDatabaseStorageService storageService)
        {
            _storageService = storageService;
            CreateTables();
        }

        private void CreateTables()
        {
            _storageService.CreateTable<Models.DailySatisfaction>();
        }

        /// <summary>
        /// Get the latest DailySatisfaction record
        /// </summary>
        public async Task<Models.DailySatisfaction?> GetDailySatisfaction()
        {
            try
            {
                // Takes the first entry in whatever order the storage returns them; null when the
                // table is empty.
                return (await _storageService.GetEntries<Models.DailySatisfaction>()).FirstOrDefault();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            return null;
        }

        /// <summary>
        /// Inserts/Updates DailySatisfaction
        /// </summary>
        public async Task<int> SaveDailySatisfaction(Models.DailySatisfaction record, bool defaultRecord = false)
        {
            try
            {
                return await _storageService.SaveEntry(record);
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            // After a logged failure the result is 0, which callers cannot tell apart from a save
            // that reported 0.
            return 0;
        }

        /// <summary>
        /// Deletes all DailySatisfaction from Data source
        /// Returns no. of records deleted
        /// </summary>
        public async Task<int> DeleteDailySatisfaction()
        {
            try
            {
                return await _storageService.DeleteAllEntries<Models.DailySatisfaction>();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            // As with the save, 0 covers both a failure and nothing deleted.
            return 0;
        }
    }
}
