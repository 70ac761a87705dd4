/*
 * Log entry value type carrying content, type name and timestamp; Log builds these, repositories
 * store them and LogHelper exports them via ToString. The string, byte and implicit conversions
 * wrap raw text as content only.
 */
using System;
using System.Text;

namespace RENBEVIA.Foundation.Logger
{
    /// <summary>
    ///     Contains log message data
    /// </summary>
    public struct LogMessage
    {
        /// <summary>
        ///     The content of the message
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        ///     Determines log message type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        ///     Time the message was written
        /// </summary>
        public DateTime Timestamp { get; set; }

        public static LogMessage FromString(string message)
        {
            return CreateLogMessage(message);
        }

        /// <summary>
        /// Only Content is set: Type stays null and Timestamp is DateTime's default, so such values
        /// sort first in an export.
        /// </summary>
        private static LogMessage CreateLogMessage(string message)
        {
            return new LogMessage
            {
                Content = message
            };
        }

        public static LogMessage FromBytes(byte[] bytes)
        {
            // Decodes the whole array as UTF-8.
            return CreateLogMessage(Encoding.UTF8.GetString(bytes, 0, bytes.Length));
        }

        public static implicit operator LogMessage(string message)
        {
            return CreateLogMessage(message);
        }

        public override string ToString()
        {
            // Example: "[14:05:09:123] [RENBEVIA|Warning] text - 2000-01-01".
            return $"[{Timestamp:HH:mm:ss:fff}] [RENBEVIA|{Type}] {Content} - {Timestamp:yyyy-MM-dd}";
        }

        public static LogMessageType LogMessageTypeFromString(string type)
        {
            try
            {
                // Enum.Parse is case-sensitive here and also accepts numeric text. Unknown names
                // or null are logged through Log.Exception, which does nothing before Initialize,
                // and yield None.
                return (LogMessageType)Enum.Parse(typeof(LogMessageType), type);
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }

            return LogMessageType.None;
        }
    }
}
