using Microsoft.Extensions.Logging;

namespace DRALADEX.Core
{
    /// <summary>
    /// Holds the app's logger provider, registered at start.
    /// </summary>
    public static class ClientProvider
    {
        public static ILoggerProvider ApplicationLoggerProvider { get; private set; }

        public static void RegisterApplicationLoggerProvider(ILoggerProvider loggerProvider) => ApplicationLoggerProvider = loggerProvider;
    }
}
