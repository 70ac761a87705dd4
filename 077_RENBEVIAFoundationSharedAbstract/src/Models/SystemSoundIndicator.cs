namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Unknown is zero, so an unset value reads as neither enabled nor disabled.
/// </summary>
public enum SystemSoundIndicator
{
    Unknown = 0,
    Enabled = 1,
    Disabled = 2,

    // Other names the callers use for the values above.
    On = Enabled,
    Off = Disabled,
    Active = Enabled,
    Inactive = Disabled
}
