/*
 * Wraps the raw bytes of a Taltalin programming response.
 */
using System;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class TaltalinProgrammingResponse
    {
        public TaltalinProgrammingResponse(byte[] data = null)
        {
            Data = data;
        }

        public byte[] Data { get; }

        public override string ToString()
        {
            // Null data gives "Data: ;", and the bytes 01 and AB give "Data: 01-AB;".
            return $"Data: {(Data == null ? string.Empty : BitConverter.ToString(Data))};";
        }
    }
}
