/*
 * Signals, with a fixed message, that the hearing aid must be muted.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

public class HearingAidMustBeMutedException : SharedException
{
    public HearingAidMustBeMutedException() : base("The Hearing Aid needs to be muted.")
    {
    }
}
