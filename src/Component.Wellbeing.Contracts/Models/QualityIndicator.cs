namespace Component.Wellbeing.Contracts.Models;

/// <summary>
/// How trustworthy a processed wellbeing value is.
/// </summary>
public enum QualityIndicator
{
    Unknown,
    Low,
    Medium,
    High
}
