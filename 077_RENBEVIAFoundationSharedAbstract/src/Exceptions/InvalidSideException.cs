/*
 * Reports an invalid Side or an invalid ReceiverSide, with one constructor for each enum, and puts
 * the rejected value into the message text.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

public class InvalidSideException : SharedException
{
    public InvalidSideException(Side side) : base($"Side is invalid: {side}")
    {
    }

    public InvalidSideException(ReceiverSide receiverSide) : base($"Receiver is invalid: {receiverSide}")
    {
    }
}
