// Stand-in for Android.Bluetooth.BluetoothManager, BluetoothAdapter and the profile proxies (Android host API):
// the phone's adapter; this phone offers no hearing-aid or LE-audio profile, so no proxy is handed out.
using Android.Content;

namespace Android.Bluetooth
{
    public enum ProfileType
    {
        Headset = 1,
        A2dp = 2,
        HearingAid = 21,
        LeAudio = 22
    }

    public enum ProfileState
    {
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3
    }

    /// <summary>The profiles' shared constants; the parts name it only.</summary>
    public static class BluetoothProfile
    {
    }

    public interface IBluetoothProfile
    {
        IList<BluetoothDevice> ConnectedDevices { get; }

        IList<BluetoothDevice> GetDevicesMatchingConnectionStates(ProfileState[] states);

        ProfileState GetConnectionState(BluetoothDevice device);
    }

    public interface IBluetoothProfileServiceListener
    {
        void OnServiceConnected(ProfileType profile, IBluetoothProfile proxy);

        void OnServiceDisconnected(ProfileType profile);
    }

    public class BluetoothManager
    {
        public BluetoothAdapter Adapter { get; } = new();
    }

    public partial class BluetoothAdapter
    {
        public bool IsEnabled { get; private set; } = true;

        public bool Enable() => IsEnabled = true;

        public bool Disable() => !(IsEnabled = false);

        public bool GetProfileProxy(Context context, IBluetoothProfileServiceListener listener, ProfileType profile) => false;
    }
}
