using Microsoft.Extensions.Logging;

namespace Component.Core.Logging
{
    public static class LoggerExtensions
    {
        /// <summary>
        /// Logs the message with the dimensions as the scope's properties, so a provider that reads scopes
        /// attaches them to the entry.
        /// </summary>
        public static void LogWithCustomDimensions(this ILogger logger, LogLevel logLevel, string message, IDictionary<string, string> customDimensions)
        {
            using (logger.BeginScope(customDimensions ?? new Dictionary<string, string>()))
            {
                logger.Log(logLevel, message);
            }
        }
    }
}
