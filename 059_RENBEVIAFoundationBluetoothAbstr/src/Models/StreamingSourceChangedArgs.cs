/*
 * Event arguments pairing a Side with its StreamingSource; both are set in the constructor and
 * exposed read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class StreamingSourceChangedArgs : EventArgs
    {
        public StreamingSourceChangedArgs(Side side, StreamingSource source)
        {
            Side = side;
            Source = source;
        }

        public Side Side { get; }

        public StreamingSource Source { get; }
    }
}
