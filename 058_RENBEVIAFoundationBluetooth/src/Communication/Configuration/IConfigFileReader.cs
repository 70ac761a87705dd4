/*
 * Declares one cancellable operation that updates configuration for one side of the given hearing
 * system and reports success as a boolean.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    internal interface IConfigFileReader
    {
        Task<bool> UpdateConfigurationAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
