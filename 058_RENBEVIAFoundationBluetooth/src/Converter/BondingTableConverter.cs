/*
 * Summarises a list of bonded devices as a count of TV-type entries and a phone-clip presence
 * flag.
 */
namespace RENBEVIA.Foundation.Bluetooth.Converter;

using System.Collections.Generic;
using Abstractions.Models;
using Models;

internal class BondingTableConverter : IBondingTableConverter
{
    public BondedAccessories ToBondedAccessories(IList<BondedDevice> bondingTable)
    {
        var phoneClipPresent = false;
        var tvCount = 0;
        foreach (var bondedDevice in bondingTable)
        {
            if (bondedDevice.Type == BondedDevice.DeviceType.PhoneClip)
            {
                phoneClipPresent = true;
            }

            // Tv and TVStreamer each add one, so a table holding one of each plus a phone clip
            // gives BondedAccessories(2, true).
            if (bondedDevice.Type == BondedDevice.DeviceType.Tv || bondedDevice.Type == BondedDevice.DeviceType.TVStreamer)
            {
                tvCount++;
            }
        }

        return new BondedAccessories(tvCount, phoneClipPresent);
    }
}
