/*
 * Holds two negative pseudo error codes used by the connection service alongside real error codes.
 * It also converts between a Guid and a colon-separated address whose six bytes sit in the last 12
 * hex digits of the Guid. Log helpers build a device header and a left/right id summary from
 * these.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal static class Settings
    {
        public static int AdapterErrorCode => -10;
        public static ulong InvalidHiType { get; }
        public static int MissedConnectionLostEventErrorCode => -11;

        public static string ToAddress(this Guid id)
        {
            // Characters 24 to 35 of the default Guid format are its last 12 hex digits. The loop
            // inserts a colon at indexes 2, 5, 8, 11 and 14 and then ends on the length check, so
            // "aabbccddeeff" becomes "AA:BB:CC:DD:EE:FF".
            var mac = id.ToString().Substring(24, 12);

            for (int i = 2; i < mac.Length; mac = mac.Insert(i, ":"), i += 3)
            {
                if (i == mac.Length - 1)
                    break;
            }

            return mac.ToUpper();
        }

        public static Guid ToGuid(this string address)
        {
            byte[] buffer = new byte[16];
            string macWithoutColons = address.Replace(":", "");

            // Each hex pair becomes one byte; a six-pair address gives 6 bytes.
            var guidMac = Enumerable.Range(0, macWithoutColons.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(macWithoutColons.Substring(x, 2), 16)).ToArray();
            // Bytes 10 to 15 of the Guid byte layout print in order as its last 12 hex digits, so
            // ToAddress(ToGuid("AA:BB:CC:DD:EE:FF")) returns the same address.
            guidMac.CopyTo(buffer, 10);

            return new Guid(buffer);
        }

        public static string ToHeader(this Guid id)
        {
            // For example "[BLE|Device|AA:BB:CC:DD:EE:FF]".
            return $"[BLE|Device|{ToAddress(id)}]";
        }

        /// <summary>
        /// Only the Left and Right entries are printed, for example "Left: &lt;guid&gt;;Right:
        /// &lt;guid&gt;;". An empty dictionary gives an empty string, and null gives a fixed
        /// message.
        /// </summary>
        public static string ToIds(Dictionary<Side, Guid> guids)
        {
            var builder = new StringBuilder(string.Empty);

            if (guids == null)
                return ("Guids are null.");

            if (guids.ContainsKey(Side.Left))
            {
                guids.TryGetValue(Side.Left, out Guid idLeft);
                builder.Append($"Left: {idLeft};");
            }

            if (guids.ContainsKey(Side.Right))
            {
                guids.TryGetValue(Side.Right, out Guid idRight);
                builder.Append($"Right: {idRight};");
            }

            return builder.ToString();
        }
    }
}
