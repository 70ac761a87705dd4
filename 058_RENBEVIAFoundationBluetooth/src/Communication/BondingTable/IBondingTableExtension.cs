/*
 * Contract through which callers get a side's bonded accessories, cached or read from the device,
 * and observe changes to them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.BondingTable
{
    internal interface IBondingTableExtension
    {
        event EventHandler<BondedAccessoriesChangedArgs> BondedAccessoriesChanged;
        ValueTask<BondedAccessories> GetBondedAccessoriesAsync(Side side, CancellationToken cancellationToken);
    }
}
