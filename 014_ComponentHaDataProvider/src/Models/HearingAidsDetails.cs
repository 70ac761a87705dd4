/*
 * A serial number pair plus whether HearingAidsDetailsService judged it valid; a new instance
 * holds nulls and false.
 */
namespace Component.HaDataProvider.Models
{
    public class HearingAidsDetails
    {
        public string LeftSerialNumber { get; set; }

        public string RightSerialNumber { get; set; }

        public bool AreSerialNumbersValid { get; set; }
    }
}
