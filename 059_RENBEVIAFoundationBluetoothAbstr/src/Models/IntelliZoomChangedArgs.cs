/*
 * Event arguments pairing a Side with an IntelliZoom value, which the constructor parameter and
 * the property call Position.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class IntelliZoomChangedArgs : EventArgs
    {
        public IntelliZoomChangedArgs(Side side, IntelliZoom position)
        {
            Side = side;
            Position = position;
        }

        public Side Side { get; }

        public IntelliZoom Position { get; }
    }
}
