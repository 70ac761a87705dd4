/*
 * Event arguments pairing a Side with an IStreamingVolume; the reference is stored as passed, and
 * both properties are read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class StreamingVolumeChangedArgs : EventArgs
    {
        public StreamingVolumeChangedArgs(Side side, IStreamingVolume streamingVolume)
        {
            Side = side;
            StreamingVolume = streamingVolume;
        }

        public Side Side { get; }

        public IStreamingVolume StreamingVolume { get; }
    }
}
