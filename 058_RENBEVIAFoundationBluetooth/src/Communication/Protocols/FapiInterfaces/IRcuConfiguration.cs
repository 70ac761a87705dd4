/*
 * Declares one asynchronous, cancellable write of an acoustic address to one side of a hearing
 * system, returning a bool result.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface IRcuConfiguration
{
    Task<bool> WriteArcAddressAsync(AcousticAddress acousticAddress, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
}
