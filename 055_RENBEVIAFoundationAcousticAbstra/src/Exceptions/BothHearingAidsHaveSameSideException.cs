/*
 * Exception with a fixed message for two hearing aids assigned the same side.
 */
namespace RENBEVIA.Foundation.Acoustic.Abstractions.Exceptions
{
    public class BothHearingAidsHaveSameSideException : AcousticException
    {
        public BothHearingAidsHaveSameSideException() : base("Both hearing aids have same side.")
        {
        }
    }
}
