/*
 * Event arguments pairing a Side with its EqualizerBands value; both are assigned in the
 * constructor and cannot be changed afterwards.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class EqualizerBandsChangedArgs : EventArgs
    {
        public EqualizerBandsChangedArgs(Side side, EqualizerBands equalizerBands)
        {
            Side = side;
            EqualizerBands = equalizerBands;
        }

        public Side Side { get; }

        public EqualizerBands EqualizerBands { get; }
    }
}
