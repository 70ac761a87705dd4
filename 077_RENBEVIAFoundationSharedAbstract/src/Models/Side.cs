using System.ComponentModel;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Unknown is -1, so Left and Right keep the same numbers as in ReceiverSide.
/// </summary>
public enum Side
{
    Unknown = -1,
    Left = 0,
    Right = 1,

    // Both aids of a binaural system, as a readout or event side.
    Both = 2,

    // Another name the callers use for Unknown.
    Invalid = Unknown,

    // The master aid of the set and the other aid; the hearing system resolves them to Left or Right.
    Master = 3,
    Slave = 4,

    // Other names the callers use for the values above.
    Undefined = Unknown,
    None = Unknown,
    NONE = Unknown
}

public static class SideExtension
{
    /// <summary>
    /// Throws the project's InvalidSideException, not an enum argument exception, for Unknown.
    /// </summary>
    public static void ThrowIfUnknown(this Side side)
    {
        if (side == Side.Unknown)
        {
            throw new InvalidSideException(side);
        }
    }

    /// <summary>
    /// ReceiverSide.All and any undefined value throw, because a Side names exactly one ear.
    /// </summary>
    public static Side ToSide(this ReceiverSide receiverSide)
    {
        return receiverSide switch
        {
            ReceiverSide.Left => Side.Left,
            ReceiverSide.Right => Side.Right,
            _ => throw new InvalidEnumArgumentException("ReceiverSide " + receiverSide + " is not a valid Side.")
        };
    }
}
