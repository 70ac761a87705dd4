/*
 * Stores a pending change type and its UTC time as a row of the DigitalAssistantInteraction SQLite
 * table.
 */
using SQLite;

namespace Component.DigitalAssistant.Models
{
    [Table("DigitalAssistantInteraction")]
    public class Interaction
    {
        /// <summary>
        /// SQLite assigns the Id on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public PendingChangesType PendingChangeType { get; set; }
        public DateTime DateTimeUtc { get; set; }
    }
}
