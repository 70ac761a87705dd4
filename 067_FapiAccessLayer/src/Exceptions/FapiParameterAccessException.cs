namespace FapiAccessLayer.Exceptions;

/// <summary>
/// A parameter that was read was not answered, or the device answered it with an error code.
/// </summary>
public sealed class FapiParameterAccessException : FapiAccessException
{
    public FapiParameterAccessException(string message, int? errorCode)
        : base(message)
    {
        ErrorCode = errorCode;
    }

    /// <summary>The device's error code, or null when the parameter was not answered.</summary>
    public int? ErrorCode { get; }
}
