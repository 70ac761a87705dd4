/*
 * Event arguments pairing a Side with its power-on Delay; both are set in the constructor and are
 * read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class PowerOnDelayChangedArgs : EventArgs
    {
        public PowerOnDelayChangedArgs(Side side, Delay delay)
        {
            Side = side;
            Delay = delay;
        }

        public Side Side { get; }

        public Delay Delay { get; }
    }
}
