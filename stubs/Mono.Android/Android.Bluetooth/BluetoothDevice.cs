// Stand-in for Android.Bluetooth.BluetoothDevice and its enums (Android host API): a remote device known to the
// phone; bonding it succeeds at once and is announced by the bond-state broadcast, as the phone's OS does. The phone
// keeps the bonded devices by address, in its bonds file when the phone names one, so that bonds outlive the app as on
// a phone; Profiles are the hearing-aid profiles the remote device offers (whoever plays it says so).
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
            lock (BondedDevices)
            {
                if (BondedDevices.Any(d => d.Address == address))
                {
                    BondState = Bond.Bonded;
                    BondedDevices.Add(this);
                }
            }
        }

        private static string _bondsFile;

        /// <summary>The phone's record of its bonds (an address and a name a line), which the phone stand-in names.</summary>
        public static string BondsFile
        {
            get => _bondsFile;
            set
            {
                _bondsFile = value;
                if (!File.Exists(value)) return;
                foreach (var bond in File.ReadAllLines(value).Select(line => line.Split('\t')))
                    lock (BondedDevices) BondedDevices.Add(new BluetoothDevice(bond[0], bond.ElementAtOrDefault(1)) { BondState = Bond.Bonded });
            }
        }

        public string Address { get; }

        public string Name { get; }

        private static readonly List<BluetoothDevice> BondedDevices = new();

        /// <summary>The bonded devices, one a address (the one the phone learnt last).</summary>
        internal static BluetoothDevice[] Bonded
        {
            get { lock (BondedDevices) return BondedDevices.GroupBy(d => d.Address).Select(g => g.Last()).ToArray(); }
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
                foreach (var known in BondedDevices.Where(d => d.Address == Address).ToList())
                {
                    known.BondState = state;
                    BondedDevices.Remove(known);
                }
                if (state == Bond.Bonded) BondedDevices.Add(this);
                if (BondsFile != null)
                    File.WriteAllLines(BondsFile, Bonded.Select(d => d.Address + "\t" + d.Name));
            }
            var intent = new Intent(ActionBondStateChanged);
            intent.PutExtra(ExtraDevice, this);
            intent.PutExtra(ExtraBondState, (int)state);
            Application.Context.SendBroadcast(intent);
        }
    }
}
