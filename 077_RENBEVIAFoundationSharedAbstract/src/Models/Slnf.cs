namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// Unknown uses 255, the top byte value, so it stays clear of real directions.
/// </summary>
public enum Slnf
{
    Off = 0,
    Front = 1,
    Left = 2,
    Back = 3,
    Right = 4,
    NarrowFocus = 5,
    Unknown = 255,

    // The remote control's name for Off, the state its Auto button selects.
    Automatic = Off,

    // Other names the callers use for the values above.
    DirMicStaticAdaptive = Front,
    Auto = Off,
    Disabled = Off,
    Omni = Front,
    NotAvailable = Unknown
}
