using System.Collections.Generic;

namespace RENBEVIA.Foundation.Logger
{
    public interface ILogHelper
    {
        void ClearEntries(int daysToKeep);
        /// <summary>
        /// Runs in the background and needs storage permission.
        /// </summary>
        void Export();

        /// <summary>
        ///     Retrieves all log-messages from the database.
        /// </summary>
        IEnumerable<LogMessage> GetLogMessagesFromLog();
    }
}
