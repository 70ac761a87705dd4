using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Models
{
    /// <summary>
    /// A value one side's aid sent on a characteristic: the native characteristic id and the
    /// bytes as received.
    /// </summary>
    internal class CharacteristicEventArgs : EventArgs
    {
        public CharacteristicEventArgs(Side side, Guid id, byte[] data)
        {
            Side = side;
            Id = id;
            Data = data;
        }

        public Side Side { get; }

        public Guid Id { get; }

        public byte[] Data { get; }
    }
}
