/*
 * Holds practice, contact and media-link details, persisted as a SQLite table row keyed by Id.
 */
using Component.Http.Services;
using Component.Telecare.Core.Abstractions.Models;
using SQLite;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Component.Telecare.Core.Abstractions.Models
{
    [ExcludeFromCodeCoverage]
    public class HcpInformation
    {
        /// <summary>
        /// Id is the primary key, so two stored records cannot share one value.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }

        public string HcpName { get; set; }
        public string TelecareQualication { get; set; }
        public string PracticeName { get; set; }
        public string PracticeAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string ImageLink { get; set; }
        public string VideoLink { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        /// <summary>
        /// This string is the stored form of the opening hours.
        /// </summary>
        public string OpeningHoursJson { get; set; }
        /// <summary>
        /// Ignore keeps the dictionary out of the SQLite table, so only OpeningHoursJson is stored;
        /// each key maps to a list of Slot periods.
        /// </summary>
        [Ignore]
        public Dictionary<string, List<Slot>> OpeningHours { get; set; }
        public bool IsTelecareLessonActivated { get; set; }
    }
}
