/*
 * Builds typed parameter keys for hearing-as-a-service values, each from a fixed name with
 * ProgramSlot.None plus the given side and guid; every call creates a new key.
 */
using System;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.HearingAsAService
{
    internal static class HearingAsAServiceParameterKeys
    {
        public static HearingInstrumentParameterKey<bool> HaaSSupported(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>("HearingAsAServiceSupported", ProgramSlot.None, side, guid);
        /// <summary>
        /// This key's stored name matches the method name, unlike the supported-flag key above.
        /// </summary>
        public static HearingInstrumentParameterKey<double> HaaSReminderTimerLimitBeep(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<double>("HaaSReminderTimerLimitBeep", ProgramSlot.None, side, guid);
    }
}
