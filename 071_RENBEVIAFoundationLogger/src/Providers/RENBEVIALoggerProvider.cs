/*
 * Bridges Microsoft.Extensions.Logging to the static Logger.Log. The provider makes one logger for
 * each category name, and each logger tags its entries with that name in brackets. An entry that
 * passes the enabled check is formatted, then goes to Log.Exception if it carries an exception, or
 * else to a Log method chosen by its level.
 */
using System;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Logger.Core.Contracts;

namespace RENBEVIA.Foundation.Logger.Providers
{
    /// <summary>
    /// Hands out loggers that write to the static Log, so a category's entries reach the configured
    /// channels like any Log.Message call.
    /// </summary>
    public class RENBEVIALoggerProvider : IRENBEVIALoggerProvider
    {
        /// <summary>
        /// The app's services are not needed: Log is reached statically.
        /// </summary>
        public RENBEVIALoggerProvider(IServiceProvider services)
        {
        }

        public ILogger CreateLogger(string categoryName) => new RENBEVIALogger(categoryName);

        public void Dispose()
        {
        }

        private class RENBEVIALogger : ILogger
        {
            private readonly string _header;

            public RENBEVIALogger(string categoryName)
            {
                // For the category "Network", the header is "[Network]".
                _header = $"[{categoryName}]";
            }

            /// <summary>
            /// Returning null means scopes add nothing to entries.
            /// </summary>
            public IDisposable BeginScope<TState>(TState state) where TState : notnull => null;

            // Nothing is written until Log.Initialize has run.
            public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None && Logger.Log.Instance != null;

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception,
                Func<TState, Exception, string> formatter)
            {
                if (!IsEnabled(logLevel))
                {
                    return;
                }

                // Formatting runs only after IsEnabled passes, so a disabled entry costs no string
                // work.
                var message = formatter(state, exception);
                if (exception != null)
                {
                    // Any level that carries an exception, even Trace, takes this path, with the
                    // header and the message joined into one header string.
                    Logger.Log.Exception(exception, header: $"{_header} {message}");
                    return;
                }

                switch (logLevel)
                {
                    case LogLevel.Trace:
                    case LogLevel.Debug:
                        Logger.Log.Trace(message, _header);
                        break;
                    case LogLevel.Information:
                        Logger.Log.Message(message, _header);
                        break;
                    case LogLevel.Warning:
                        Logger.Log.Warning(message, _header);
                        break;
                    // Error and Critical land here. None never does, because IsEnabled rejects it.
                    default:
                        Logger.Log.Error(message, _header);
                        break;
                }
            }
        }
    }
}
