namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// Unknown is 3, not 255 as in most other enums here.
/// </summary>
public enum HiCrosType
{
    Normal = 0,
    Cros = 1,
    BiCros = 2,
    Unknown = 3,

    // Other names the callers use for the values above.
    None = Normal,
    Off = Normal
}
