namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Bonding state with the remote device; Unknown is the zero default.
/// </summary>
public enum BondState
{
    Unknown,
    NotBonded,
    Bonded,

    // Other names the callers use for the values above.
    None = NotBonded,
    Connected = Bonded
}
