/*
 * Declares one cancellable asynchronous check of whether a motion sensor is available on one side
 * of a hearing system.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface IMotionSensor
{
    Task<bool> IsMotionSensorAvailableAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
}
