/*
 * Holds a streaming device's Bluetooth address bytes by reference.
 */
using System;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// Represents a streaming device
    /// </summary>
    public class TvStreamer
    {
        public TvStreamer(byte[] bluetoothAddress)
        {
            BluetoothAddress = bluetoothAddress;
        }

        public byte[] BluetoothAddress { get; }

        public override string ToString()
        {
            // The bytes 0A and 1B give "TV Streamer (Address: 0A-1B)"; a null address makes
            // BitConverter.ToString throw.
            return "TV Streamer (Address: " + BitConverter.ToString(BluetoothAddress) + ")";
        }
    }
}
