/*
 * Response from a programming exchange for one Side; Data defaults to null and is kept by
 * reference, not copied.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class ProgrammingResponse
    {
        public ProgrammingResponse(Side side, byte[] data = null)
        {
            Side = side;
            Data = data;
        }

        public byte[] Data { get; }

        public Side Side { get; }
    }
}
