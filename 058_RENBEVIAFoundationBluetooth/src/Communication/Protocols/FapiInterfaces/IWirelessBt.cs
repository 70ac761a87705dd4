/*
 * Declares Bluetooth wireless calls: disabling the RF chip, and reading or writing the device name
 * for one side. The signatures match those in IWireless.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface IWirelessBt
{
    Task<bool> DisableRfChipAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<string> ReadDeviceNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

    Task<bool> WriteDeviceNameAsync(string deviceName, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

    /// <summary>
    /// This adds a read of the short name, which IWireless does not have; the name can still only
    /// be written in full form.
    /// </summary>
    Task<string> ReadDeviceShortNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
}
