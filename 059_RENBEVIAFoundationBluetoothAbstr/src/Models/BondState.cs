namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Bonding state with the remote device; Unknown is the zero default.
/// </summary>
public enum BondState
{
    Unknown,
    NotBonded,
    Bonded,
}
