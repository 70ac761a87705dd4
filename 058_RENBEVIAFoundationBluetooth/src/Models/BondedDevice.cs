namespace RENBEVIA.Foundation.Bluetooth.Models
{
    /// <summary>
    /// One entry of an aid's bonding table: its handle on the aid, the kind of accessory and its
    /// Bluetooth address.
    /// </summary>
    internal class BondedDevice
    {
        /// <summary>
        /// The kind of bonded accessory as coded in byte 1 of a bonding table entry. The codes are
        /// not in the first commit; these stand in for them.
        /// </summary>
        internal enum DeviceType : byte
        {
            Unknown = 0,
            PhoneClip = 1,
            Tv = 2,
            TVStreamer = 3
        }

        public byte DeviceHandle { get; set; }

        public DeviceType Type { get; set; }

        public byte[] BluetoothAddress { get; set; } = [];

        public override string ToString() => $"{DeviceHandle}: {Type} {BitConverter.ToString(BluetoothAddress)}";
    }

    internal static class BondedDeviceExtension
    {
        /// <summary>
        /// Both bonded-device-info characteristics code the type the same way, as the older
        /// BondingTableProtocol reads it.
        /// </summary>
        public static BondedDevice.DeviceType ToDeviceType(byte code, Guid characteristicId) => (BondedDevice.DeviceType)code;
    }
}
