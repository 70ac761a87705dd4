/*
 * Declares per-side access to bonded accessories: an asynchronous query returning
 * BondedAccessories as a ValueTask, and an event raised with BondedAccessoriesChangedArgs when
 * they change.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.BondingTable
{
    internal interface IBondedAccessoriesExtension
    {
        /// <summary>
        /// Occurred when current BondedAccessories change.
        /// </summary>
        event EventHandler<BondedAccessoriesChangedArgs> BondedAccessoriesChanged;

        /// <summary>
        /// Get BondedAccessories
        /// </summary>
        ValueTask<BondedAccessories> GetBondedAccessoriesAsync(Side side, CancellationToken cancellationToken);
    }
}
