/*
 * Event arguments pairing a Side with an ISoundBalance; the interface reference is stored as
 * passed, so readers see that object rather than a copy.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class SoundBalanceChangedArgs : EventArgs
    {
        public SoundBalanceChangedArgs(Side side, ISoundBalance soundBalance)
        {
            Side = side;
            SoundBalance = soundBalance;
        }

        public Side Side { get; }

        public ISoundBalance SoundBalance { get; }
    }
}
