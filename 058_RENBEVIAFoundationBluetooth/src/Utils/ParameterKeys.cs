/*
 * Factory for typed keys that identify stored per-instrument values. Each method pairs a fixed key
 * string with a program slot and, where given, a side and device guid, so callers never build
 * these keys by hand. Two keys (IsKnownSetup and Side) are built with Side.Unknown; IsKnownSetup
 * also uses Guid.Empty, so it is not tied to any instrument.
 */
using System;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal static class ParameterKeys
    {
        /// <summary>
        /// Expression-bodied, so the literal is returned on each access. The auto-properties below
        /// are initialised once; the resulting text is the same either way.
        /// </summary>
        private static string CrosSenderTypeKey => "CrosSenderTypeKey";
        private static string HiIdKey { get; } = "HiIdKey";
        /// <summary>
        /// The stored text is "IsNewDeviceKey", which differs from the member name. The string, not
        /// the property name, is what identifies this key.
        /// </summary>
        private static string IsKnownSetupKey { get; } = "IsNewDeviceKey";
        private static string MotionSensorAvailableKey { get; } = "MotionSensorAvailable";
        private static string PartnerIdKey { get; } = "PartnerIdKey";
        private static string RuleSetVersionKey { get; } = "RuleSetVersionKey";
        private static string SerialNumberKey { get; } = "SerialNumberKey";
        private static string SideKey { get; } = "SideKey";

        public static HearingInstrumentParameterKey<CrosSenderType> CrosSenderType(Side side, Guid guid)
        {
            // CrosSenderType and Side are slot-independent; every other key here is bound to
            // Program1.
            return new HearingInstrumentParameterKey<CrosSenderType>(CrosSenderTypeKey, ProgramSlot.SlotIndependent, side: side, guid: guid);
        }

        public static HearingInstrumentParameterKey<string> HiId(Side side, Guid guid)
        {
            return new HearingInstrumentParameterKey<string>(HiIdKey, ProgramSlot.Program1, side: side,
                guid: guid);
        }

        public static HearingInstrumentParameterKey<bool> IsKnownSetup()
        {
            // Side must be fully qualified here because the static method Side in this class hides
            // the type name in expressions. This key uses Side.Unknown and Guid.Empty, so there is
            // one shared value rather than one per instrument.
            return new HearingInstrumentParameterKey<bool>(IsKnownSetupKey, ProgramSlot.Program1, RENBEVIA.Foundation.Shared.Abstractions.Models.Side.Unknown, Guid.Empty);
        }

        public static HearingInstrumentParameterKey<bool> MotionSensorAvailable(Side side, Guid guid)
        {
            return new HearingInstrumentParameterKey<bool>(MotionSensorAvailableKey, ProgramSlot.Program1, side: side,
                guid: guid);
        }

        public static HearingInstrumentParameterKey<string> PartnerId(Side side, Guid guid)
        {
            return new HearingInstrumentParameterKey<string>(PartnerIdKey, ProgramSlot.Program1, side: side, guid: guid);
        }

        public static HearingInstrumentParameterKey<string> RuleSetVersion(Side side, Guid guid)
        {
            return new HearingInstrumentParameterKey<string>(RuleSetVersionKey, ProgramSlot.Program1, side: side,
                guid: guid);
        }

        public static HearingInstrumentParameterKey<string> SerialNumber(Side side, Guid guid)
        {
            return new HearingInstrumentParameterKey<string>(SerialNumberKey, ProgramSlot.Program1, side: side,
                guid: guid);
        }

        /// <summary>
        /// Takes only a guid and uses Side.Unknown, because the side is the value being stored
        /// under this key.
        /// </summary>
        public static HearingInstrumentParameterKey<Side> Side(Guid guid)
        {
            return new HearingInstrumentParameterKey<Side>(SideKey, ProgramSlot.SlotIndependent, RENBEVIA.Foundation.Shared.Abstractions.Models.Side.Unknown, guid);
        }
    }
}
