/*
 * Fluent builder that records a log type and message, returning itself from each setter so calls
 * chain. It stamps the provider's current time only when Build runs.
 */
using Component.Contracts;

namespace DRALADEX.Core.DebugPages.Services;

internal class LogMessageBuilder
{
    private readonly IDateTimeProvider _dateTimeProvider;
    /// <summary>
    /// Both fields stay null until their With methods are called, and Build copies whatever they
    /// hold at that moment.
    /// </summary>
    private string _logMessageType;
    private string _message;

    public LogMessageBuilder(IDateTimeProvider dateTimeProvider)
    {
        _dateTimeProvider = dateTimeProvider;
    }

    public RENBEVIA.Foundation.Logger.LogMessage Build()
    {
        return new RENBEVIA.Foundation.Logger.LogMessage
        {
            Timestamp = _dateTimeProvider.Now,
            Content = _message,
            Type = _logMessageType
        };
    }

    public LogMessageBuilder WithLogMessageType(RENBEVIA.Foundation.Logger.LogMessageType logMessageType)
    {
        return WithLogMessageType(logMessageType.ToString());
    }

    public LogMessageBuilder WithLogMessageType(string logMessageType)
    {
        _logMessageType = logMessageType;
        return this;
    }

    public LogMessageBuilder WithMessage(string message)
    {
        _message = message;
        return this;
    }
}
