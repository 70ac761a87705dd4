namespace RENBEVIA.Foundation.Bluetooth.Extensions.Attributes
{
    /// <summary>
    /// Features an extension can stand for.
    /// </summary>
    internal enum FeatureIdentifiers
    {
        Nele
    }

    /// <summary>
    /// Hearing aid families an extension serves.
    /// </summary>
    [Flags]
    internal enum BluetoothDeviceFamilies
    {
        Legacy = 1,
        Chromatic = 2
    }

    /// <summary>
    /// Marks an extension class with the feature it implements and the device families it serves.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class CustomBluetoothExtensionAttribute : Attribute
    {
        public CustomBluetoothExtensionAttribute(FeatureIdentifiers feature)
        {
            Feature = feature;
        }

        public FeatureIdentifiers Feature { get; }

        public BluetoothDeviceFamilies DeviceFamilyFlag { get; set; }
    }
}
