/*
 * Event arguments pairing a Side with a MaskMode value; both are set in the constructor and are
 * read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class MaskModeChangedArgs : EventArgs
    {
        public MaskModeChangedArgs(Side side, MaskMode mode)
        {
            Side = side;
            Mode = mode;
        }

        public Side Side { get; }

        public MaskMode Mode { get; }
    }
}
