/*
 * Contract for clearing and reading a side's bonding table, given the hearing system whose device
 * for that side is addressed.
 */
using System.Threading;
using System.Collections.Generic;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    internal interface IBondingTableProtocol
    {
        Task ClearBondingTableAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        Task<IList<BondedDevice>> ReadBondingTableAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
    }
}
