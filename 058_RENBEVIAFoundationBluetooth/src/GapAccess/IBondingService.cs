/*
 * Declares device bonding. The asynchronous bond attempt reports success as a bool, and state
 * query, bond removal and the disconnection check are synchronous.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.GapAccess
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal interface IBondingService
    {
        Task<bool> BondAsync(Device device, CancellationToken cancellationToken);

        BondState GetBondState(Device device);

        void RemoveBond(Device device);

        bool RequiresDisconnection(Device device);
    }
}
