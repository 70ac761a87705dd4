/*
 * Extends the public discovery result with two changes: removing one device, and replacing a
 * device given a set of discovered hearing aids.
 */
using System.Collections.Generic;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Device;

namespace RENBEVIA.Foundation.Bluetooth.Discovery
{
    internal interface IDiscoveryResultInternal : IDiscoveryResult
    {
        void Remove(IDevice device);

        void Replace(IDevice device, HashSet<IDevice> discoveredHearingAids);
    }
}
