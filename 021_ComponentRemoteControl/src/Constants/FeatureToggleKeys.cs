/*
 * Feature toggle keys held as literal strings. Unlike the nameof-based tracking constants,
 * renaming a constant here leaves the key text unchanged.
 */
namespace Component.RemoteControl.Constants
{
    internal static class FeatureToggleKeys
    {
        public const string General = "General";
        
        public const string MyMode = "MyMode";

        public const string MaskMode = "MaskMode";

        public const string BabyBoomer = "BabyBoomer";
        
        /// <summary>
        /// The remaining keys are internal rather than public, but the class itself is internal, so
        /// every key is visible only inside this assembly.
        /// </summary>
        internal const string UserCanDecoupleVolumeSlider = "UserCanDecoupleVolumeSlider";

        internal const string IsSoundBalanceEnabled = "IsSoundBalanceEnabled";

        internal const string VolumeControlWaves = "VolumeControlWaves";

        internal const string TinnitusControlWaves = "TinnitusControlWaves";
        internal const string StreamingControlWaves = "StreamingControlWaves";
        internal const string SoundBalanceControlWaves = "SoundBalanceControlWaves";
    }
}
