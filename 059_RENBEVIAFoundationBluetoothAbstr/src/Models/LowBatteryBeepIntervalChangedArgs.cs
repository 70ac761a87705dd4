/*
 * Event arguments pairing a Side with the BeepInterval for low battery beeps; both are fixed at
 * construction.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class LowBatteryBeepIntervalChangedArgs : EventArgs
    {
        public LowBatteryBeepIntervalChangedArgs(Side side, BeepInterval interval)
        {
            Side = side;
            Interval = interval;
        }

        public Side Side { get; }

        public BeepInterval Interval { get; }
    }
}
