/*
 * Builds typed keys for stored wellbeing settings of a hearing instrument.
 */
using System;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing
{
    /// <summary>
    /// Each call returns a new key from the method's name, ProgramSlot.Invalid, and the caller's
    /// side and Guid. These values are not program-specific.
    /// </summary>
    internal static class WellbeingParameterKeys
    {
        /// <summary>
        /// The name string comes from nameof. Renaming a method therefore changes its key string,
        /// and keys saved under the old name would no longer match.
        /// </summary>
        public static HearingInstrumentParameterKey<bool> DataLoggingEnabled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(nameof(DataLoggingEnabled), ProgramSlot.Invalid, side, guid);
        /// <summary>
        /// The value type is double, the same type the data logging reset time stamp command
        /// returns.
        /// </summary>
        public static HearingInstrumentParameterKey<double> DataLoggingResetTimeStamp(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<double>(nameof(DataLoggingResetTimeStamp), ProgramSlot.Invalid, side, guid);
        public static HearingInstrumentParameterKey<bool> OwnVoiceDetectionSupported(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(nameof(OwnVoiceDetectionSupported), ProgramSlot.Invalid, side, guid);
        public static HearingInstrumentParameterKey<bool> OwnVoiceDetectionEnabled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(nameof(OwnVoiceDetectionEnabled), ProgramSlot.Invalid, side, guid);
        public static HearingInstrumentParameterKey<bool> OwnVoiceDetectionTrainingSuccessful(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(nameof(OwnVoiceDetectionTrainingSuccessful), ProgramSlot.Invalid, side, guid);
    }
}
