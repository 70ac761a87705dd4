// Stand-in for Android.Bluetooth.BluetoothDevice and its enums (Android host API): a remote device known to the
// phone; bonding it succeeds at once and is announced by the bond-state broadcast, as the phone's OS does. The phone
// keeps the bonded devices; Profiles are the hearing-aid profiles the remote device offers (whoever plays it says so).
using Android.App;
using Android.Content;

namespace Android.Bluetooth
{
    public enum Bond
    {
        None = 10,
        Bonded = 12
    }

    public enum GattStatus
    {
        Failure = 257
    }

    public class BluetoothDevice : Java.Lang.Object
    {
        public const string ActionAclConnected = "android.bluetooth.device.action.ACL_CONNECTED";
        public const string ActionAclDisconnected = "android.bluetooth.device.action.ACL_DISCONNECTED";
        public const string ActionAclDisconnectRequested = "android.bluetooth.device.action.ACL_DISCONNECT_REQUESTED";
        public const string ActionBondStateChanged = "android.bluetooth.device.action.BOND_STATE_CHANGED";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";
        public const string ExtraBondState = "android.bluetooth.device.extra.BOND_STATE";

        public BluetoothDevice(string address, string name = null)
        {
            Address = address;
            Name = name;
        }

        public string Address { get; }

        public string Name { get; }

        private static readonly List<BluetoothDevice> BondedDevices = new();

        internal static BluetoothDevice[] Bonded
        {
            get { lock (BondedDevices) return BondedDevices.ToArray(); }
        }

        public Bond BondState { get; private set; } = Bond.None;

        public ISet<ProfileType> Profiles { get; } = new HashSet<ProfileType>();

        public bool CreateBond()
        {
            SetBondState(Bond.Bonded);
            return true;
        }

        /// <summary>Hidden from apps on Android; reached through Java reflection.</summary>
        private bool removeBond()
        {
            SetBondState(Bond.None);
            return true;
        }

        private void SetBondState(Bond state)
        {
            BondState = state;
            lock (BondedDevices)
            {
                BondedDevices.Remove(this);
                if (state == Bond.Bonded) BondedDevices.Add(this);
            }
            var intent = new Intent(ActionBondStateChanged);
            intent.PutExtra(ExtraDevice, this);
            intent.PutExtra(ExtraBondState, (int)state);
            Application.Context.SendBroadcast(intent);
        }
    }
}
