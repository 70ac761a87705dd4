/*
 * Event arguments pairing a Side with its ConnectionDetails; both are set once in the constructor
 * and exposed through read-only properties.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class ConnectionDetailsChangedArgs : EventArgs
    {
        public ConnectionDetailsChangedArgs(Side side, ConnectionDetails connectionDetails)
        {
            Side = side;
            ConnectionDetails = connectionDetails;
        }

        public ConnectionDetails ConnectionDetails { get; }

        public Side Side { get; }
    }
}
