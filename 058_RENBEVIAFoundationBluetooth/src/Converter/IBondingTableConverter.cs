/*
 * Converts a raw bonding table, a list of bonded devices, into the BondedAccessories model.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

using System.Collections.Generic;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Models;

internal interface IBondingTableConverter
{

    BondedAccessories ToBondedAccessories(IList<BondedDevice> bondingTable);
}
