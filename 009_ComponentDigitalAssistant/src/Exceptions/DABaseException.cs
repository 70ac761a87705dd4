/*
 * Internal exception with the standard message and inner-exception constructors, adding nothing to
 * Exception.
 */
namespace Component.DigitalAssistant.Exceptions;

[Serializable]
internal class DABaseException : Exception
{
    public DABaseException()
    {
    }

    public DABaseException(string? message) : base(message)
    {
    }

    public DABaseException(string? message, Exception? innerException) : base(message, innerException)
    {
    }
}
