using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// Event arguments for the AcousticAddressChanged-Event.
    /// </summary>
    public class AcousticAddressChangedArgs : EventArgs
    {
        /// <summary>
        /// Both values are stored as given; neither argument is checked.
        /// </summary>
        public AcousticAddressChangedArgs(Side side, AcousticAddress acousticAddress)
        {
            Side = side;
            AcousticAddress = acousticAddress;
        }

        /// <summary>
        /// The current <see cref="RENBEVIA.Foundation.Shared.Abstractions.Models.Side"/> of the connection to the <see cref="HearingSystem"/>.
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// The current <see cref="RENBEVIA.Foundation.Shared.Abstractions.Models.AcousticAddress"/> of the <see cref="HearingSystem"/>.
        /// </summary>
        public AcousticAddress AcousticAddress { get; }
    }
}
