/*
 * Declares a generic, cancellable configuration update for one typed parameter key, taking the
 * calling member's name and reporting success.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    internal interface IConfigurationUpdater
    {
        Task<bool> UpdateConfiguration<T>(HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken, string callerMember);
    }
}
