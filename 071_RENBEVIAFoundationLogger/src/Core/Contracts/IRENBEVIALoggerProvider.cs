using Microsoft.Extensions.Logging;

namespace RENBEVIA.Foundation.Logger.Core.Contracts
{
    /// <summary>
    /// Contract of the provider that routes Microsoft.Extensions.Logging output into Log.
    /// </summary>
    public interface IRENBEVIALoggerProvider : ILoggerProvider
    {
    }
}
