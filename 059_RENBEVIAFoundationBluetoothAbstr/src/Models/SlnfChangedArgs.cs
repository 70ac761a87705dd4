/*
 * Event arguments pairing a Side with an Slnf value; both are fixed at construction and are
 * read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class SlnfChangedArgs : EventArgs
    {
        public SlnfChangedArgs(Side side, Slnf value)
        {
            Side = side;
            Value = value;
        }

        public Side Side { get; }

        public Slnf Value { get; }
    }
}
