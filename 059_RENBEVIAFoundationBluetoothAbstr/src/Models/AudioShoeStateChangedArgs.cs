/*
 * Obsolete event arguments pairing a Side with an AudioShoeState, both fixed at construction.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// The true flag makes any use of this type a compile error, not just a warning.
    /// </summary>
    [Obsolete("Will be removed in version 2.0 as not used anywhere", true)]
    public class AudioShoeStateChangedArgs : EventArgs
    {
        public AudioShoeStateChangedArgs(Side side, AudioShoeState audioShoeState)
        {
            Side = side;
            AudioShoeState = audioShoeState;
        }

        public Side Side { get; }

        public AudioShoeState AudioShoeState { get; }
    }
}
