/*
 * Declares a per-program support check and an asynchronous write of a temporary hearing instrument
 * setting to one side of a hearing system.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface ITemporaryHiSettings
{
    /// <summary>
    /// Takes a ProgramId, while WriteAsync does not, so support is checked for each program.
    /// </summary>
    Task<bool> IsSupportedAsync(ProgramId programId, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    
    Task<bool> WriteAsync(TemporaryHearingInstrumentSetting value, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
}
