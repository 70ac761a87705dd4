// Stand-in for Android.Bluetooth.BluetoothManager, BluetoothAdapter and the profile proxies (Android host API):
// the phone's adapter. It offers the hearing-aid (ASHA, from Android 10) and LE-audio (from Android 13) profiles: a
// proxy connects to its listener shortly after it is asked for, disconnects while the adapter is off and connects
// again when it is back on. A profile's devices are the bonded devices that offer it; the phone connects their
// profile link once they are bonded.
using Android.Content;
using Android.OS;

namespace Android.Bluetooth
{
    public enum ProfileType
    {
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
        private static readonly Dictionary<ProfileType, BuildVersionCodes> Profiles = new()
        {
            [ProfileType.HearingAid] = BuildVersionCodes.Q,
            [ProfileType.LeAudio] = BuildVersionCodes.Tiramisu
        };

        private readonly List<(IBluetoothProfileServiceListener Listener, ProfileType Profile)> _proxies = new();
        private bool _enabled = true;

        /// <summary>The devices bonded to the phone.</summary>
        public ICollection<BluetoothDevice> BondedDevices => BluetoothDevice.Bonded;

        public bool Enable() => Switch(true);

        public bool Disable() => Switch(false);

        private bool Switch(bool on)
        {
            if (_enabled == on) return true;
            _enabled = on;
            lock (_proxies)
                foreach (var (listener, profile) in _proxies)
                    Report(listener, profile);
            return true;
        }

        public bool GetProfileProxy(Context context, IBluetoothProfileServiceListener listener, ProfileType profile)
        {
            if (!Profiles.TryGetValue(profile, out var since) || Build.VERSION.SdkInt < since)
                return false;
            lock (_proxies) _proxies.Add((listener, profile));
            if (_enabled) Report(listener, profile);
            return true;
        }

        // The phone's Bluetooth service answers on its own thread.
        private void Report(IBluetoothProfileServiceListener listener, ProfileType profile)
        {
            var on = _enabled;
            Task.Run(() =>
            {
                if (on) listener.OnServiceConnected(profile, new ProfileProxy(profile));
                else listener.OnServiceDisconnected(profile);
            });
        }

        private sealed class ProfileProxy(ProfileType profile) : IBluetoothProfile
        {
            public IList<BluetoothDevice> GetDevicesMatchingConnectionStates(ProfileState[] states) =>
                BluetoothDevice.Bonded.Where(d => d.Profiles.Contains(profile) && states.Contains(GetConnectionState(d))).ToList();

            public ProfileState GetConnectionState(BluetoothDevice device) =>
                device.BondState == Bond.Bonded && device.Profiles.Contains(profile) ? ProfileState.Connected : ProfileState.Disconnected;
        }
    }
}
