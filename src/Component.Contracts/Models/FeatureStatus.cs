namespace Component.Contracts.Models
{
    /// <summary>
    /// Status of an application feature.
    /// </summary>
    public enum FeatureStatus
    {
        Unknown,
        Enabled,
        Available,
        Supported
    }
}
