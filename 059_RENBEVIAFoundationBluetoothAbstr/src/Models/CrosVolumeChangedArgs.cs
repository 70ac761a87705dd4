/*
 * Event arguments pairing a Side with an ICrosVolume; the interface reference is stored as passed,
 * so readers see that same object, not a copy.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class CrosVolumeChangedArgs : EventArgs
    {
        public CrosVolumeChangedArgs(Side side, ICrosVolume crosVolume)
        {
            Side = side;
            CrosVolume = crosVolume;
        }

        public Side Side { get; }

        public ICrosVolume CrosVolume { get; }
    }
}
