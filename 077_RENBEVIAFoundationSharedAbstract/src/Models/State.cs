namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Unknown is zero, so an unset value is neither On nor Off.
/// </summary>
public enum State
{
    Unknown = 0,
    On = 1,
    Off = 2,

    // Other names the callers use for the values above.
    Disabled = Off,
    Enabled = On,
    Disable = Off,
    Enable = On,
    Active = On,
    Inactive = Off
}
