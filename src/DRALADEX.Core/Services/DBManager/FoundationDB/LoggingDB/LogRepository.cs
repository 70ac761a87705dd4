/*
 * Persists log messages as LogRecord rows over one SQLite connection and maps them back to
 * LogMessage objects. Old entries are pruned by the age of their timestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENBEVIA.Foundation.Logger;
using SQLite;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.LoggingDB
{
    /// <summary>
    /// The log store in the app database: the logger writes each message here, and the log page
    /// reads them back in the order they were written.
    /// </summary>
    public class LogRepository : ILogRepository
    {
        private const int DefaultDaysToKeep = 1;

        private readonly SQLiteConnection _connection;

        public LogRepository(SQLiteConnection connection)
        {
            _connection = connection;
            // Creating the table here lets every later call assume it exists; sqlite-net keeps an
            // existing table and its rows.
            _connection.CreateTable<LogRecord>();
        }

        public void ClearAllEntries()
        {
            _connection.DeleteAll<LogRecord>();
        }

        public void ClearOldEntries()
        {
            ClearOldEntries(DefaultDaysToKeep);
        }

        public void ClearOldEntries(int daysToKeep)
        {
            // The cutoff uses local time: with daysToKeep 1 at 10:00, rows stamped before 10:00
            // the day before are deleted, and 0 deletes everything older than now.
            var oldest = DateTime.Now.AddDays(-daysToKeep);
            _connection.Table<LogRecord>().Delete(record => record.Timestamp < oldest);
        }

        public IEnumerable<LogMessage> GetAllEntries()
        {
            // The first ToList runs the ordered query in SQLite; the mapping to LogMessage then
            // happens in memory.
            return _connection.Table<LogRecord>().OrderBy(record => record.Id).ToList()
                .Select(record => new LogMessage { Timestamp = record.Timestamp, Type = record.Type, Content = record.Content })
                .ToList();
        }

        public void StoreEntry(LogMessage logMessage)
        {
            _connection.Insert(new LogRecord { Timestamp = logMessage.Timestamp, Type = logMessage.Type, Content = logMessage.Content });
        }
    }
}
