/*
 * Holds the hearing system's left and right device details and writes them into a Sentry report as
 * a JSON object with short snake_case keys. The properties are set from outside; WriteTo only
 * reads them.
 */
using System;
using System.Text.Json;
using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Services;
using Sentry;
using Sentry.Extensibility;

namespace DRALADEX.Maui.CrashReporting
{
    public class HearingAidContext : ISentryJsonSerializable, IHearingAidContext
    {
        public static readonly string Type = "Hearing System";
        public RENBEVIA.Foundation.Shared.Abstractions.Models.Platform? PlatformLeft { get; set; }
        public RENBEVIA.Foundation.Shared.Abstractions.Models.Platform? PlatformRight { get; set; }
        public Version FirmwareVersionLeft { get; set; }
        public Version FirmwareVersionRight { get; set; }
        public Version RulesetVersionLeft { get; set; }
        public Version RulesetVersionRight { get; set; }
        public string SerialNumberLeft { get; set; }
        public string SerialNumberRight { get; set; }
        public PairingType PairingType { get; set; }
        public bool ConnectedToTelecare { get; set; }
        public string ModelNameLeft { get; set; }
        public string ModelNameRight { get; set; }
        public string ManufacturerName { get; set; }

        /// <summary>
        /// Uses the left side's platform if it is set, otherwise the right side's, otherwise
        /// Unknown. For example, with left null and right set, the right value's name is returned.
        /// </summary>
        public string PlatformString => (PlatformLeft?.ToString() ?? PlatformRight?.ToString()) ?? RENBEVIA.Foundation.Shared.Abstractions.Models.Platform.Unknown.ToString();


        public void WriteTo(Utf8JsonWriter writer, IDiagnosticLogger logger)
        {
            writer.WriteStartObject();
            {
                // GetValueOrDefault turns a missing side into default(Platform), the enum member
                // with value zero. This need not match the Unknown fallback that PlatformString
                // uses.
                writer.WriteString("ha_platform_l", PlatformLeft.GetValueOrDefault().ToString());
                writer.WriteString("ha_platform_r", PlatformRight.GetValueOrDefault().ToString());
                // A null string here is written as a JSON null, not as an empty string.
                writer.WriteString("ha_serial_l", SerialNumberLeft);
                writer.WriteString("ha_serial_r", SerialNumberRight);
                writer.WriteString("ha_pairing", PairingType.ToString());
                // Written as a JSON boolean rather than a string, unlike the other fields.
                writer.WriteBoolean("telecare_connected", ConnectedToTelecare);
                writer.WriteString("ha_model_l", ModelNameLeft);
                writer.WriteString("ha_model_r", ModelNameRight);
                writer.WriteString("ha_manufacturer", ManufacturerName);
            }
            writer.WriteEndObject();
        }
    }
}
