/*
 * Event arguments pairing a Side with a ConnectionStatus; the constructor parameter is named
 * connectionState, but it fills the ConnectionStatus property.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class ConnectionStatusChangedArgs : EventArgs
    {
        public ConnectionStatusChangedArgs(Side side, ConnectionStatus connectionState)
        {
            Side = side;
            ConnectionStatus = connectionState;
        }

        public ConnectionStatus ConnectionStatus { get; }

        public Side Side { get; }
    }
}
