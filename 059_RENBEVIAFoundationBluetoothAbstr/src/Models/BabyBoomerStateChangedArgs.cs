/*
 * Event arguments reporting a BabyBoomer value for one Side; both are set in the constructor and
 * are read-only afterwards.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class BabyBoomerStateChangedArgs : EventArgs
    {
        public BabyBoomerStateChangedArgs(Side side, BabyBoomer value)
        {
            Side = side;
            Value = value;
        }

        public Side Side { get; }

        public BabyBoomer Value { get; }
    }
}
