/*
 * Event arguments pairing a Side with an int that this class exposes as Checksum; both are fixed
 * at construction.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class TransactionCounterChangedArgs : EventArgs
    {
        public TransactionCounterChangedArgs(Side side, int checksum)
        {
            Side = side;
            Checksum = checksum;
        }

        public Side Side { get; }

        public int Checksum { get; }
    }
}
