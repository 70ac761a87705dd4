/*
 * Fluent builder that Log and LogHelper use to create LogMessage values. Build stamps local
 * DateTime.Now at the moment it is called, and an unset type or message stays null.
 */
using System;

namespace RENBEVIA.Foundation.Logger.Internals
{
    internal class LogMessageBuilder
    {
        private string _logMessageType;
        private string _message;

        public LogMessage Build()
        {
            return new LogMessage
            {
                Timestamp = DateTime.Now,
                Content = _message,
                Type = _logMessageType
            };
        }

        public LogMessageBuilder WithLogMessageType(LogMessageType logMessageType)
        {
            // The enum form stores the member name; for example, LogMessageType.Warning becomes
            // "Warning".
            _logMessageType = logMessageType.ToString();
            return this;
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
}
