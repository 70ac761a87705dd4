// Stand-in for Android.Media.AudioManager (Android host API): the phone's audio state (stream volumes,
// mode, ringer mode) and its output devices, here only the built-in speaker.
namespace Android.Media
{
    public class AudioManager
    {
        private const int MaxVolume = 15;
        private readonly Dictionary<Stream, int> _volumes = new();

        public Mode Mode { get; set; } = Mode.Normal;

        public RingerMode RingerMode { get; set; } = RingerMode.Normal;

        public bool SpeakerphoneOn { get; set; }

        public bool WiredHeadsetOn { get; set; }

        /// <summary>Whether music plays on the phone; nothing plays any here.</summary>
        public bool IsMusicActive { get; set; }

        /// <summary>The focus request in force (the latest one), or null once abandoned.</summary>
        public AudioFocus? Focus { get; private set; }

        /// <summary>
        /// Focus is always granted in this stub and the listener and stream are ignored, whereas
        /// Android can refuse the request.
        /// </summary>
        public AudioFocusRequest RequestAudioFocus(IOnAudioFocusChangeListener listener, Stream streamType, AudioFocus durationHint)
        {
            Focus = durationHint;
            return AudioFocusRequest.Granted;
        }

        public AudioFocusRequest AbandonAudioFocus(IOnAudioFocusChangeListener listener)
        {
            Focus = null;
            return AudioFocusRequest.Granted;
        }

        public AudioDeviceInfo[] GetDevices(GetDevicesTargets flags) =>
            new[] { new AudioDeviceInfo(AudioDeviceType.BuiltinSpeaker) };

        /// <summary>
        /// Every stream has the same maximum in this stub, whereas Android's maximum depends on the
        /// stream and the device.
        /// </summary>
        public int GetStreamMaxVolume(Stream streamType) => MaxVolume;

        public int GetStreamVolume(Stream streamType)
        {
            lock (_volumes) return _volumes.TryGetValue(streamType, out var volume) ? volume : 10;
        }

        public void SetStreamVolume(Stream streamType, int index, VolumeNotificationFlags flags)
        {
            lock (_volumes) _volumes[streamType] = Math.Clamp(index, 0, MaxVolume);
        }
    }

    public class AudioDeviceInfo
    {
        public AudioDeviceInfo(AudioDeviceType type) => Type = type;

        public AudioDeviceType Type { get; }
    }

    public enum AudioDeviceType
    {
        BuiltinSpeaker = 2,
        WiredHeadset = 3,
        WiredHeadphones = 4,
        UsbDevice = 11,
        UsbHeadset = 22
    }

    public enum GetDevicesTargets
    {
        Outputs = 2
    }

    [Flags]
    public enum VolumeNotificationFlags
    {
    }

    public enum Mode
    {
        Normal = 0,
        InCall = 2,
        InCommunication = 3
    }

    public interface IOnAudioFocusChangeListener
    {
    }

    public enum AudioFocus
    {
        GainTransient = 2
    }

    public enum AudioFocusRequest
    {
        Granted = 1
    }

    public enum RingerMode
    {
        Silent = 0,
        Normal = 2
    }
}
