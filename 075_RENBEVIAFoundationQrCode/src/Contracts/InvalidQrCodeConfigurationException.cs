/*
 * Signals a rejected QR code configuration. Two constructors build the message from a collection's
 * count, writing "null" when the collection is null; the third takes a ready message.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using RENBEVIA.Foundation.General;

namespace RENBEVIA.Foundation.QrCode.Contracts
{
    [Serializable]
    public class InvalidQrCodeConfigurationException : AppBaseException
    {
        /// <summary>
        /// An empty list gives a message ending in ": 0", a null list one ending in ": null".
        /// </summary>
        public InvalidQrCodeConfigurationException(ICollection<AppSmartRelayConfigDto> qrConfiguration) : base($"Length of QR Code configuration is invalid: {qrConfiguration?.Count.ToString() ?? "null"}")
        {
        }

        public InvalidQrCodeConfigurationException(ICollection<ProgramSlotConfigDto> programSlotConfigList) : base($"Length of QR Code programs is invalid: {programSlotConfigList?.Count.ToString() ?? "null"}")
        {
        }

        public InvalidQrCodeConfigurationException(string message) : base(message)
        {
        }
    }
}
