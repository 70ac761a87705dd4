// Stand-in for Android.Bluetooth.BluetoothAdapter's enable request (Android host API): the action of the system
// screen that asks the user to turn Bluetooth on.
namespace Android.Bluetooth
{
    public partial class BluetoothAdapter
    {
        public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
    }
}
