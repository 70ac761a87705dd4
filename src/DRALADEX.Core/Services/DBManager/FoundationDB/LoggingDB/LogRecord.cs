/*
 * SQLite row type for one log entry, mapped through sqlite-net attributes.
 */
using System;
using SQLite;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.LoggingDB
{
    /// <summary>
    /// One stored log message.
    /// </summary>
    public class LogRecord
    {
        /// <summary>
        /// Auto-incremented, so Id order is insertion order, which GetAllEntries sorts by.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Indexed]
        public DateTime Timestamp { get; set; }

        public string Type { get; set; }

        public string Content { get; set; }
    }
}
