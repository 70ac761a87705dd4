/*
 * Event arguments pairing a Side with its NeleState; both are set once in the constructor and
 * exposed read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class NeleChangedArgs : EventArgs
    {
        public NeleChangedArgs(Side side, NeleState neleState)
        {
            Side = side;
            NeleState = neleState;
        }

        public Side Side { get; }

        public NeleState NeleState { get; }
    }
}
