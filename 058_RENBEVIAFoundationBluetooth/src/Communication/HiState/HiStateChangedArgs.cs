/*
 * Carries a one-byte value and the hearing aid side it belongs to as event data; both are fixed in
 * the constructor.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.HiState
{
    internal class HiStateChangedArgs : EventArgs
    {
        public Side Side { get; }

        public byte Value { get; }

        public HiStateChangedArgs(byte value, Side side)
        {
            Value = value;
            Side = side;
        }
    }
}
