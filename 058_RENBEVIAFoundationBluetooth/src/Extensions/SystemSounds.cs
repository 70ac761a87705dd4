/*
 * Holds the system sound settings of a hearing aid: one overall loudness plus a
 * SystemSoundIndicator setting for each listed event.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SystemSoundIndicator = RENBEVIA.Foundation.Shared.Abstractions.Models.SystemSoundIndicator;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class SystemSounds
    {
        /// <summary>
        /// Starts as Unknown, the value that WriteSystemLoudnessAsync rejects, until a real
        /// loudness is assigned. Every member is virtual, so a derived type can override it.
        /// </summary>
        public virtual SystemSoundLoudness Loudness { get; set; } = SystemSoundLoudness.Unknown;

        public virtual SystemSoundIndicator HpChange { get; set; }

        public virtual SystemSoundIndicator IntelliZoomUpDownLimit { get; set; }

        public virtual SystemSoundIndicator LowBattery { get; set; }

        public virtual SystemSoundIndicator PowerOnOff { get; set; }

        public virtual SystemSoundIndicator VcScChange { get; set; }

        public virtual SystemSoundIndicator VcScDefault { get; set; }

        public virtual SystemSoundIndicator VcScUpDownLimit { get; set; }
    }
}
