/*
 * Message kinds whose names become LogMessage.Type strings and configuration keys.
 */
namespace RENBEVIA.Foundation.Logger
{
    public enum LogMessageType
    {
        None,
        Log,
        Warning,
        Error,
        Exception,
        CriticalError,
        TestAutomation,
        Performance,

        Trace,
    }
}
