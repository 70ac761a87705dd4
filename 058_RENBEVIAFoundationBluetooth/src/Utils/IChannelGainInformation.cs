/*
 * Produces channel gains from a list of gains and an int numberOfChannelId.
 */
using System.Collections.Generic;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal interface IChannelGainInformation
    {
        IList<double> CalculateChannelGain(IList<double> gains, int numberOfChannelId);
    }
}
