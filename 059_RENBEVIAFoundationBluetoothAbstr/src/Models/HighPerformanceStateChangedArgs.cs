/*
 * Event arguments pairing a Side with a HighPerformanceState; both are set in the constructor and
 * exposed read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class HighPerformanceStateChangedArgs : EventArgs
    {
        public HighPerformanceStateChangedArgs(Side side, HighPerformanceState state)
        {
            Side = side;
            State = state;
        }

        public Side Side { get; }

        public HighPerformanceState State { get; }
    }
}
