/*
 * Event arguments pairing a Side with an unsigned operation timer value; the uint is stored as
 * given, with no conversion.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class OperationTimerChangedArgs : EventArgs
    {
        public OperationTimerChangedArgs(Side side, uint operationTimer)
        {
            Side = side;
            OperationTimer = operationTimer;
        }

        public Side Side { get; }

        public uint OperationTimer { get; }
    }
}
