using System.Threading.Tasks;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core
{
    /// <summary>
    /// Start-up steps that read the stored settings: log channel, log encryption, environment and
    /// app language.
    /// </summary>
    public interface IInitializationHelper
    {
        Task<LogChannels> GetLogChannel();

        void InitializeLogEncryption();

        void SetDefaultEnvironment();

        void SetLocalization();
    }
}
