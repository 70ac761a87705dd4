/*
 * Field names for data tracking. Each value is set through nameof, so the stored string always
 * equals the constant's identifier, and renaming a constant changes the field name that gets
 * recorded.
 */
namespace Component.RemoteControl.Constants
{
    internal static class DataTrackingFieldNames
    {
        /// <summary>
        /// nameof is resolved at compile time, so every field here is a true compile-time constant
        /// string that can be used in switch cases and attribute arguments.
        /// </summary>
        public const string MaskModeEnabled = nameof(MaskModeEnabled);
        public const string SoundBoost = nameof(SoundBoost);
        public const string SoundRelax = nameof(SoundRelax);
        public const string SoundAmbient = nameof(SoundAmbient);
        /// <summary>
        /// Volume and tinnitus volume fields come as one combined name plus separate Left and Right
        /// names, so each side is recorded under its own field.
        /// </summary>
        public const string VolumeChangeValue = nameof(VolumeChangeValue);
        public const string VolumeChangeValueLeft = nameof(VolumeChangeValueLeft);
        public const string VolumeChangeValueRight = nameof(VolumeChangeValueRight);
        public const string VolumeDecoupleAction = nameof(VolumeDecoupleAction);
        public const string SpatialDirection = nameof(SpatialDirection);
        public const string SpatialSpan = nameof(SpatialSpan);
        public const string SoundBalanceChange = nameof(SoundBalanceChange);
        public const string TinnitusVolumeChange = nameof(TinnitusVolumeChange);
        public const string TinnitusVolumeChangeLeft = nameof(TinnitusVolumeChangeLeft);
        public const string TinnitusVolumeChangeRight = nameof(TinnitusVolumeChangeRight);
        public const string StreamingVolumeChange = nameof(StreamingVolumeChange);
        public const string TVStreaming = nameof(TVStreaming);
        public const string NumberOfProgramNamesModified = nameof(NumberOfProgramNamesModified);
        public const string ProgramNamesEditMode = nameof(ProgramNamesEditMode);
        public const string ProgramSwitch = nameof(ProgramSwitch);
        public const string MyModeSelected = nameof(MyModeSelected);
        public const string MyModeOption = nameof(MyModeOption);
    }
}
