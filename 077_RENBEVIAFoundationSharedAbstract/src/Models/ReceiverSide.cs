using System.ComponentModel;

namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Left and Right share numeric values with Side; All has no Side counterpart.
/// </summary>
public enum ReceiverSide
{
    Left = 0,
    Right = 1,
    All = 2,

    // Other names the callers use for every receiver.
    Both = All,
    AllReceivers = All,

    // The master aid of the set and the other aid; the hearing system resolves them to a side.
    Master = 3,
    Slave = 4,

    // Other names the callers use for the values above.
    Synchronous = Both,
    Secondary = Both,
    Common = Both,
    BothSides = All,
    LeftSide = Left,
    RightSide = Right,
    Binaural = Both
}

public static class ReceiverSideExtension
{
    /// <summary>
    /// Only Left and Right convert; Side.Unknown throws InvalidEnumArgumentException.
    /// </summary>
    public static ReceiverSide ToReceiverSide(this Side side)
    {
        return side switch
        {
            Side.Left => ReceiverSide.Left,
            Side.Right => ReceiverSide.Right,
            _ => throw new InvalidEnumArgumentException("Side " + side + " is not a valid ReceiverSide.")
        };
    }
}
