namespace Component.Branding.Abstractions.Enums
{
    /// <summary>
    ///  Represents the Feature-Status.
    /// </summary>
    public enum FeatureStatus
    {
        /// <summary>
        ///  Everything that is not explicitly permitted is forbidden.
        /// </summary>
        Unavailable,

        /// <summary>
        ///  Explicitly enabled.
        /// </summary>
        Enabled,

        /// <summary>
        ///  Explicitly disabled.
        /// </summary>
        Disabled,

        // Other names the callers use for the values above.
        FeatureAvailable = Enabled,
        On = Enabled
    }
}
