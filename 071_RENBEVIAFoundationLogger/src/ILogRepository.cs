using System.Collections.Generic;

namespace RENBEVIA.Foundation.Logger
{
    /// <summary>
    ///     Interface used to provide log entries to the database
    /// </summary>
    public interface ILogRepository
    {
        void ClearAllEntries();

        void ClearOldEntries();

        /// <summary>
        /// Keeps entries newer than the given number of days.
        /// </summary>
        void ClearOldEntries(int daysToKeep);

        IEnumerable<LogMessage> GetAllEntries();

        void StoreEntry(LogMessage logMessage);
    }
}
