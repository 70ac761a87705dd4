/*
 * Two Bluetooth adapter states; On comes first and is the default.
 */
namespace DRALADEX.Maui.Platform.Android.ApplicationLayer.Bluetooth
{
    public enum BluetoothAdapterState
    {
        On,
        Off
    }
}
