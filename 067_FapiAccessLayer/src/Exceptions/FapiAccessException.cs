/*
 * Abstract base for this layer's exceptions, so one catch of this type handles every derived
 * exception.
 */
using System;

namespace FapiAccessLayer.Exceptions;

public abstract class FapiAccessException : Exception
{
    protected FapiAccessException()
    {
    }

    protected FapiAccessException(string message)
        : base(message)
    {
    }

    protected FapiAccessException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}
