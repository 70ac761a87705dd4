/*
 * Turns raw Bluetooth bytes into a serial number string in one of two ways. One unpacks ten 6-bit
 * letter codes from an 8-byte advertising payload. The other decodes a characteristic value as
 * UTF-8. Both ways log a warning and return an empty string for null or unusable input instead of
 * throwing.
 */
using System;
using System.Text;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
// ReSharper disable CommentTypo

namespace RENBEVIA.Foundation.Bluetooth.Converter
{
    internal class SerialNumberParser : ISerialNumberParser
    {
        /// <summary>
        /// Ten letters of six bits each use 60 bits of the 64-bit value read from the advertising
        /// data.
        /// </summary>
        private const int NumberOfBitsPerLetter = 6;
        private const int NumberOfLetters = 10;

        // ReSharper disable once StringLiteralTypo
        private static readonly char[] SerialNumberLookUp =
        {
            '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F',
            'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V',
            'W', 'X', 'Y', 'Z', ' '
        };

        public string FromAdvertisingInfo(byte[] data)
        {
            if (data == null)
            {
                Log.Warning("Data is empty.");
                return string.Empty;
            }

            // ignore strange serial numbers, that are not parsable with internal algorithm     
            if (data.Length != 8)
            {
                Log.Warning($"Data is invalid. Length = {data.Length}");
                return string.Empty;
            }

            // BitConverter uses the host's byte order, so on a little-endian host data[0] holds
            // the lowest bits.
            var value = BitConverter.ToInt64(data, 0);
            // Dropping by 6 before each shift reads the groups at bits 54 to 59 first and 0 to 5
            // last, so bits 60 to 63 are never used.
            var bitcount = 60;
            var result = new StringBuilder();

            for (var i = 0; i < NumberOfLetters; i++)
            {
                bitcount -= NumberOfBitsPerLetter;
                // For example, a group holding 11 appends 'B'.
                result.Append(GetLetter((value >> bitcount) & 0x3fL));
            }

            return result.ToString();
        }

        public string FromCharacteristic(byte[] data, Guid id)
        {
            if (data == null)
            {
                Log.Warning("Data is empty.", id.ToHeader());
                return string.Empty;
            }

            if (data.Length == 0)
            {
                Log.Warning($"Data is invalid. Length = {data.Length}", id.ToHeader());
                return string.Empty;
            }

            return Encoding.UTF8.GetString(data, 0, data.Length);
        }

        /// <summary>
        /// Codes 37 to 63 fall outside the 37-entry table, and the caught index error turns them
        /// into nothing, so the result can be shorter than ten characters.
        /// </summary>
        private static string GetLetter(long position)
        {
            try
            {
                return SerialNumberLookUp[position].ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
