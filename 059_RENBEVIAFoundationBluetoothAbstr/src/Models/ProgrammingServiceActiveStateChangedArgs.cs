/*
 * Event arguments reporting whether the programming service is active on one Side; both values are
 * fixed at construction.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class ProgrammingServiceActiveStateChangedArgs : EventArgs
    {
        public ProgrammingServiceActiveStateChangedArgs(Side side, bool isActive)
        {
            Side = side;
            IsActive = isActive;
        }

        public Side Side { get; }

        public bool IsActive { get; }
    }
}
