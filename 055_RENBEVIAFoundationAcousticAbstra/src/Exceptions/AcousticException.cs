/*
 * Abstract base that lets callers catch the acoustic exceptions below as one type.
 */
using RENBEVIA.Foundation.General;

namespace RENBEVIA.Foundation.Acoustic.Abstractions.Exceptions
{
    public abstract class AcousticException : AppBaseException
    {
        protected AcousticException(string message) : base(message)
        {
        }
    }
}
