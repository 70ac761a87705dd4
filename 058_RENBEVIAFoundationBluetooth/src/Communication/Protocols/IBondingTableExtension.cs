/*
 * Declares reading and clearing one side's bonding table, addressed by side alone with no
 * hearing-system argument.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    internal interface IBondingTableExtension
    {
        /// <summary>
        /// handle is optional and comes after the token, so callers who pass it must also pass a
        /// token.
        /// </summary>
        Task ClearBondingTableAsync(Side side, CancellationToken cancellationToken, byte handle = 0);

        Task<IList<BondedDevice>> ReadBondingTableAsync(Side side, CancellationToken cancellationToken);
    }
}
