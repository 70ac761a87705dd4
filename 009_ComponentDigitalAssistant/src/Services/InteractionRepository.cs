/*
 * Stores pending sync interactions as rows of a SQLite table on a connection supplied by the
 * caller, and creates the table in the constructor so every later call can assume it exists.
 * Writes and deletes log and swallow any exception, so callers get no signal that a change failed.
 * A failed read also logs, and it yields an empty sequence.
 */
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Microsoft.Extensions.Logging;
using SQLite;

namespace Component.DigitalAssistant.Services
{
    public class InteractionRepository : IInteractionRepository
    {
        private readonly SQLiteConnection _sqLiteDbConnection;
        private readonly ILogger<InteractionRepository> _logger;

        public InteractionRepository(SQLiteConnection sqLiteDbConnection, ILogger<InteractionRepository> logger)
        {
            _sqLiteDbConnection = sqLiteDbConnection;
            _logger = logger;
            CreateDbTable();
        }

        private void CreateDbTable()
        {
            // ImplicitPK makes a property named Id the primary key and AutoIncPK lets SQLite
            // assign it, so a new interaction needs no Id before it is inserted.
            _sqLiteDbConnection.CreateTable<Interaction>(CreateFlags.ImplicitPK | CreateFlags.AutoIncPK);
        }

        public void SaveInteraction(Interaction interaction)
        {
            try
            {
                _sqLiteDbConnection.Insert(interaction);
            }
            catch (Exception e)
            {
                _logger.LogError($"Failed to save interaction: {interaction.PendingChangeType}", e);
            }
        }

        public void RemoveInteraction(Interaction interaction)
        {
            try
            {
                _sqLiteDbConnection.Delete(interaction);
            }
            catch (Exception e)
            {
                _logger.LogError($"Failed to remove interaction with Id: {interaction.Id}", e);
            }
        }

        public IEnumerable<Interaction> GetAllInteractions()
        {
            try
            {
                // The whole table is loaded first and then sorted oldest first in memory.
                return _sqLiteDbConnection.Table<Interaction>().ToList().OrderBy(x => x.DateTimeUtc);
            }
            catch (Exception e)
            {
                _logger.LogError("Failed to get all interactions! Reason: " + e.Message);
                return Enumerable.Empty<Interaction>();
            }
        }
    }
}
