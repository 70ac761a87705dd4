/*
 * Event arguments pairing a Side with a ReceiverState value; both are set in the constructor and
 * exposed read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class ReceiverStateChangedArgs : EventArgs
    {
        public ReceiverStateChangedArgs(Side side, ReceiverState value)
        {
            Side = side;
            Value = value;
        }

        public Side Side { get; }

        public ReceiverState Value { get; }
    }
}
