/*
 * Plain settings holder with no logic: two strength values kept as strings, three
 * ClassBasedFrequencyOffset sets, and one Sbss block.
 */
namespace Component.DigitalAssistant.Models
{
    public class ActorSettings
    {
        /// <summary>
        /// Strength is typed as a string, so no numeric range is enforced here and any text or null
        /// is accepted.
        /// </summary>
        public string NaturalFocusStrength { get; set; }
        
        public string OwnVoiceStrength { get; set; }
                
        public ClassBasedFrequencyOffset CBFS_GainOffsets { get; set; }
        
        public ClassBasedFrequencyOffset CBFS_CR1Offsets { get; set; }
        
        public ClassBasedFrequencyOffset CBFS_CR2Offsets { get; set; }
        
        public Sbss Sbss { get; set; }
    }
}
