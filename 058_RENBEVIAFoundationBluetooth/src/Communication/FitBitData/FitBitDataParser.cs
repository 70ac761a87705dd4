/*
 * Decodes a block of at least 93 bytes into fifteen six-byte records. Bytes 0 to 89 hold the
 * records, and bytes 90 to 92 hold a little-endian logging time shared by all records. Each record
 * packs eight four-bit situation values into its first four bytes and two input levels into its
 * last two.
 */
using System;
using System.Collections.Generic;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Converter;

namespace RENBEVIA.Foundation.Bluetooth.Communication.FitBitData
{
    internal class FitBitDataParser : IFitBitDataParser
    {
        public List<Abstractions.Models.FitBitData> ToFitBitData(byte[] data)
        {
            var time = new byte[3];
            Array.Copy(data, 90, time, 0, time.Length);
            var dataLoggingTime = ToDataLoggingTime(time);
            var list = new List<Abstractions.Models.FitBitData>();
            for (int i = 0; i < 15; i++)
            {
                // Record i starts at byte 6 * i, e.g. record 14 starts at byte 84.
                var index = i * 6;
                // Each byte yields its low nibble first, then its high nibble. Record i is stamped
                // with the block time plus 1 plus i, e.g. a base of 18 gives 19 for record 0 and
                // 33 for record 14.
                var fitBitData = new Abstractions.Models.FitBitData
                {
                    DataLoggingTime = dataLoggingTime + 1 + i,
                    Index = (byte)i,
                    OwnVoice = (byte)(data[index] & 0xF),
                    Wind = ToWindData((byte)((data[index] & 0xF0) >> 4)),
                    Quiet = (byte)(data[index + 1] & 0xF),
                    Car = (byte)((data[index + 1] & 0xF0) >> 4),
                    Music = (byte)(data[index + 2] & 0xF),
                    Noise = (byte)((data[index + 2] & 0xF0) >> 4),
                    SpeechInNoise = (byte)(data[index + 3] & 0xF),
                    SpeechInQuiet = (byte)((data[index + 3] & 0xF0) >> 4),
                    MaximumInputLevel = ToInputLevel(data[index + 4]),
                    MeanInputLevel = ToInputLevel(data[index + 5])
                };

                list.Add(fitBitData);
            }

            return list;
        }

        /// <summary>
        /// Treats the byte as fixed point with decimalLength fractional bits, e.g. 129 with one bit
        /// gives 64.5, and a nibble of 8 with four bits gives 0.5.
        /// </summary>
        private double ConvertByteToDouble(byte inputValue, int decimalLength) =>
            inputValue * Math.Pow(2, -decimalLength);

        /// <summary>
        /// The three bytes are combined little-endian and 14 is subtracted, e.g. 0x20, 0x00, 0x00
        /// gives 32 - 14 = 18.
        /// </summary>
        private int ToDataLoggingTime(IReadOnlyList<byte> wearingTimeData) =>
            wearingTimeData[0] + (wearingTimeData[1] << 8) + (wearingTimeData[2] << 16) - 14;

        /// <summary>
        /// Input level is an unsigned value with one fractional bit.
        /// </summary>
        private double ToInputLevel(byte inputValue) =>
            ConvertByteToDouble(inputValue, 1);

        /// <summary>
        /// Wind is an unsigned nibble with four fractional bits.
        /// </summary>
        private double ToWindData(byte windValue) =>
            ConvertByteToDouble(windValue, 4);
    }
}
