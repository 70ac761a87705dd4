/*
 * Event arguments pairing a Side with the State of telecoil streaming; both are fixed at
 * construction and are read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class TeleCoilStreamingStateChangedArgs : EventArgs
    {
        public TeleCoilStreamingStateChangedArgs(Side side, State state)
        {
            Side = side;
            State = state;
        }

        public Side Side { get; }

        public State State { get; }
    }
}
