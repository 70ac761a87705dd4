/*
 * Builds a hearing system from one device, or from a pair of devices.
 */
namespace RENBEVIA.Foundation.Bluetooth.Device;

using RENBEVIA.Foundation.Bluetooth.Abstractions;

internal interface IHearingSystemFactory
{
    IHearingSystem Create(IDevice device);

    IHearingSystem Create(IDevice first, IDevice second);
}
