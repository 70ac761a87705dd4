/*
 * Exception thrown when a consent change cannot be delivered; Consent carries the value that was
 * being set. The constructors mirror the standard exception set and add variants that take that
 * value. The serialization pair writes Consent and reads it back under its property name.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Component.HaDataProvider.Services;

[Serializable]
[ExcludeFromCodeCoverage]
public class ConsentNotSetException : Exception
{
    public bool Consent { get; private set; }

    public ConsentNotSetException()
    {
    }

    public ConsentNotSetException(string message)
        : base(message)
    {
    }

    public ConsentNotSetException(string message, Exception innerException)
        : base(message, innerException)
    {
    }

    /// <summary>
    /// This constructor passes no message, so the base default message is used.
    /// </summary>
    public ConsentNotSetException(bool consent)
    {
        Consent = consent;
    }

    public ConsentNotSetException(bool consent, string message)
        : base(message)
    {
        Consent = consent;
    }

    public ConsentNotSetException(bool consent, string message, Exception innerException)
        : base(message, innerException)
    {
        Consent = consent;
    }

    /// <summary>
    /// Restores the Consent value written by GetObjectData; a null info leaves it false.
    /// </summary>
    protected ConsentNotSetException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
        if (serializationInfo is not null)
        {
            Consent = serializationInfo.GetBoolean(nameof(Consent));
        }
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        if (info is not null)
        { // The Consent property is added manually, otherwise it would be lost when the instance is serialized.
            base.GetObjectData(info, context);
            info.AddValue(nameof(Consent), Consent);
        }
    }
}
