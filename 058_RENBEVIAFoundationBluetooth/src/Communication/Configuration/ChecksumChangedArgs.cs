using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    /// <summary>
    /// The configuration checksum (CRC) one side reported after it changed.
    /// </summary>
    internal class ChecksumChangedArgs : EventArgs
    {
        public ChecksumChangedArgs(Side side, int checksum)
        {
            Side = side;
            Checksum = checksum;
        }

        public Side Side { get; }

        public int Checksum { get; }
    }
}
