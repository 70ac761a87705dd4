/*
 * Acoustic exception carrying a caller-supplied message about an unsupported operation.
 */
namespace RENBEVIA.Foundation.Acoustic.Abstractions.Exceptions
{
    public class OperationNotSupportedException : AcousticException
    {
        public OperationNotSupportedException(string message) : base(message)
        {
        }
    }
}
