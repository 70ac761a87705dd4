/*
 * Event data pairing a device Guid with the hearing profile ConnectionStatus reported for it; both
 * values are fixed when it is constructed.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.GapAccess
{
    internal class HearingProfileConnectionStatusChangeArgs : EventArgs
    {
        public ConnectionStatus ConnectionStatus { get; }

        public Guid Id { get; }

        public HearingProfileConnectionStatusChangeArgs(Guid id, ConnectionStatus connectionStatus)
        {
            Id = id;

            ConnectionStatus = connectionStatus;
        }
    }
}
