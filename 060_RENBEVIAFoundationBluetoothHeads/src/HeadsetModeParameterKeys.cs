/*
 * Builds the cache key for a side's headset mode support flag, scoped to the wireless program
 * slot, the side and the device Guid.
 */
using System;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.HeadsetMode
{
    internal static class HeadsetModeParameterKeys
    {
        public static HearingInstrumentParameterKey<bool> HeadsetModeSupported(Side side, Guid guid)
        {
            return new HearingInstrumentParameterKey<bool>(nameof(HeadsetModeSupported), ProgramSlot.Wireless, side, guid);
        }
    }
}
