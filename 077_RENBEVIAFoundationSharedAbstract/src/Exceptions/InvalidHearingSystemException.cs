/*
 * Signals, with a fixed message, that the accessed hearing system is null.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

public class InvalidHearingSystemException : SharedException
{
    public InvalidHearingSystemException() : base("The HearingSystem you tried to access is null!")
    {
    }
}
