/*
 * Sbss holds one optional user-level flag and three SbssSetting blocks for audio, telephone and
 * TV; nullable members let a value be absent as well as set.
 */
using System.Collections.Generic;

namespace Component.DigitalAssistant.Models
{
    public class Sbss
    {
        //only user
        public bool? NearEndListeningEnhancementUserDisable { get; set; }
        public SbssSetting Audio { get; set; }
        public SbssSetting Telephone { get; set; }
        public SbssSetting TV { get; set; }
    }

    public class SbssSetting
    {
        public bool? MicAttenuationEnable { get; set; }
        public int? MicAttenuation { get; set; }
        /// <summary>
        /// Offsets are unsigned, so negative values cannot be stored here, unlike the int offsets
        /// in ClassBasedFrequencyOffset.
        /// </summary>
        public IEnumerable<uint> GainOffsets { get; set; }
    }
}
