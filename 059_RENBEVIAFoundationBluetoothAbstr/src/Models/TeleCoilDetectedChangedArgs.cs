/*
 * Obsolete event arguments pairing a Side with a TeleCoil value. Without the error flag, uses
 * compile with only a warning, and the attribute message says the hearing aids never update this
 * information.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    [Obsolete("It turned out that this information is never updated by the hearing aids, so the interface to the hearing aid will be removed. As a consequence we will remove this interface without replacement in version 2.0 since we assume to the lack of functionality in the past that no one is using that feature anyway.")]
    public class TeleCoilDetectedChangedArgs : EventArgs
    {
        public TeleCoilDetectedChangedArgs(Side side, TeleCoil teleCoil)
        {
            Side = side;
            TeleCoil = teleCoil;
        }

        public Side Side { get; }

        public TeleCoil TeleCoil { get; }
    }
}
