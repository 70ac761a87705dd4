/*
 * Exception with a fixed message for a hearing system holding no devices.
 */
namespace RENBEVIA.Foundation.Acoustic.Abstractions.Exceptions
{
    public class HearingSystemEmptyException : AcousticException
    {
        public HearingSystemEmptyException() : base("Hearing system is empty.")
        {
        }
    }
}
