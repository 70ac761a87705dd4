/*
 * Obsolete, mutable set of system sound indicators plus a loudness. The attribute has no error
 * flag, so code that uses it still compiles, with a warning.
 */
using System;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    [Obsolete("Was made internal. Will be removed the next major version as it is not used in any public interface")]
    public class SystemSounds
    {
        public virtual SystemSoundIndicator HpChange { get; set; }

        public virtual SystemSoundIndicator IntelliZoomUpDownLimit { get; set; }

        public virtual SystemSoundIndicator LowBattery { get; set; }

        public virtual SystemSoundIndicator PowerOnOff { get; set; }

        public virtual SystemSoundIndicator VcScChange { get; set; }

        public virtual SystemSoundIndicator VcScDefault { get; set; }

        public virtual SystemSoundIndicator VcScUpDownLimit { get; set; }

        /// <summary>
        /// Starts as Unknown; the indicator properties hold their type's default value until they
        /// are set.
        /// </summary>
        public virtual SystemSoundLoudness Loudness { get; set; } = SystemSoundLoudness.Unknown;
    }
}
