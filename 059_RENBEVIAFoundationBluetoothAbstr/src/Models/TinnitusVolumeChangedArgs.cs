/*
 * Event arguments pairing a Side with an ITinnitusVolume; the reference is kept as passed, and
 * both properties are read-only after construction.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class TinnitusVolumeChangedArgs : EventArgs
    {
        public TinnitusVolumeChangedArgs(Side side, ITinnitusVolume tinnitusVolume)
        {
            Side = side;
            TinnitusVolume = tinnitusVolume;
        }

        public Side Side { get; }

        public ITinnitusVolume TinnitusVolume { get; }
    }
}
