/*
 * One opening-hours period, holding its opening and closing values and additional info as plain
 * strings.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.Telecare.Core.Abstractions.Models
{
    [ExcludeFromCodeCoverage]
    public class Slot
    {
        public string Opening { get; set; }
        public string Closing { get; set; }    
        public string AdditionalInfo { get; set; }
    }
}
