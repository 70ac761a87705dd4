/*
 * Event arguments pairing a Side with an IVolume; the interface reference is stored as passed, and
 * both properties are read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class VolumeChangedArgs : EventArgs
    {
        public VolumeChangedArgs(Side side, IVolume volume)
        {
            Side = side;
            Volume = volume;
        }

        public Side Side { get; }

        public IVolume Volume { get; }
    }
}
