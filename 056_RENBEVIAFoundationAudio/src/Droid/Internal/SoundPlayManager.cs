/*
 * Decides whether a tone may play on this device and manages the volume of the stream it plays on.
 * The Stream property, music by default, is shared state: the volume getters and setter act on it,
 * and GetDeviceStream reports it as an OutputStream. AudioTrackGenerator reads that OutputStream
 * to pick the track's stream. GetPlayStatus checks phone call, do-not-disturb, headset and volume
 * conditions in a fixed order, each gated by a flag in the TonePlayCheck mask. The volume checks
 * use percentage thresholds that their setters keep in range.
 */
using Android.Media;
using Android.OS;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Audio.Droid.Contracts;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Audio.Droid.Internal
{
    internal class SoundPlayManager : ISoundPlayManager, IDeviceVolumeManager
    {
        private readonly AudioManager _audioManager;

        private global::Android.Media.Stream Stream { get; set; }

        /// <summary>
        /// Flag mask selecting which blocking conditions GetPlayStatus honours; all five are on by
        /// default.
        /// </summary>
        private TonePlayCheck _tonePlayCheck;
        /// <summary>
        /// Percentages of the stream's maximum volume; the setters keep low at or below high, both
        /// within 0 to 100.
        /// </summary>
        private int _volumeTooLowThreshold = 50;
        private int _volumeTooHighThreshold = 90;

        public SoundPlayManager()
        {
            _audioManager = (AudioManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.AudioService);

            _tonePlayCheck = TonePlayCheck.TooLowVolumeLevel | TonePlayCheck.TooHighVolumeLevel | TonePlayCheck.Headsets | TonePlayCheck.PhoneCall | TonePlayCheck.DoNotDisturb;
            Stream = global::Android.Media.Stream.Music;
            Log.Message($"Tone Play Check is initialized with {_tonePlayCheck}; Stream is {Stream}.");
        }

        public void SetTonePlayCheck(TonePlayCheck tonePlayCheck)
        {
            _tonePlayCheck = tonePlayCheck;
            Log.Message($"Tone Play Check is set to {_tonePlayCheck}");
        }

        public TonePlayCheck GetTonePlayCheck()
        {
            return _tonePlayCheck;
        }

        // Interface Implementation IDeviceVolumeManager
        public int GetDeviceCurrentVolume()
        {
            return _audioManager.GetStreamVolume(Stream);
        }

        public int GetDeviceMaxVolume()
        {
            return _audioManager.GetStreamMaxVolume(Stream);
        }

        /// <summary>
        /// Explicit implementation, so it is reachable only through an IDeviceVolumeManager
        /// reference; failures from the audio manager are logged and swallowed.
        /// </summary>
        void IDeviceVolumeManager.SetVolume(int volumeLevel)
        {        
            try
            {
                // No flags are set (0) since this class handles volume setting.
                _audioManager.SetStreamVolume(Stream, volumeLevel, 0);
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        public OutputStream GetDeviceStream()
        {
            OutputStream CndOutputStream;

            // Only the ring stream maps to Control; anything else, including the default music
            // stream, is reported as Media.
            if(Stream == global::Android.Media.Stream.Ring)
            {
                CndOutputStream = OutputStream.Control;
            }
            else
            {
                CndOutputStream = OutputStream.Media;
            }

            Log.Message($"Output stream for {Stream} is {CndOutputStream}");

            return CndOutputStream;
        }

        // Interface Implementation ISoundPlayManager
        public SoundPlayStatus GetPlayStatus()
        {
            // The first matching condition wins, in the order call, do-not-disturb, headset, too
            // low, too high. Each condition is evaluated before its flag, so a volume check that
            // is reached logs even when its flag is off.
            var tpCheck = GetTonePlayCheck();

            if (IsCallInProgress() && tpCheck.HasFlag(TonePlayCheck.PhoneCall))
            {
                return SoundPlayStatus.BlockedByPhoneCall;
            }

            if (IsDoNotDisturbEnabled() && tpCheck.HasFlag(TonePlayCheck.DoNotDisturb))
            {
                return SoundPlayStatus.BlockedByDoNotDisturb;
            }

            if (IsHeadsetConnected() && tpCheck.HasFlag(TonePlayCheck.Headsets))
            {
                return SoundPlayStatus.BlockedByHeadset;
            }

            if (IsVolumeTooLow() && tpCheck.HasFlag(TonePlayCheck.TooLowVolumeLevel))
            {
                return SoundPlayStatus.BlockedByVolumeTooLow;
            }

            if (IsVolumeTooHigh() && tpCheck.HasFlag(TonePlayCheck.TooHighVolumeLevel))
            {
                return SoundPlayStatus.BlockedByVolumeTooHigh;
            }

            return SoundPlayStatus.Success;
        }

        public void SetDeviceStream(OutputStream outputStream)
        {
            // An unknown value is logged and leaves the current stream unchanged. A new stream
            // affects later volume reads and track generation.
            switch (outputStream)
            {
                case OutputStream.Media:
                    Stream = global::Android.Media.Stream.Music;
                    return;
                case OutputStream.Control:
                    Stream = global::Android.Media.Stream.Ring;
                    return;
                default:
                    Log.Error($"Unknown device stream cannot be set: {outputStream}");
                    return;
            }
        }

        private bool IsCallInProgress()
        {
            // Only InCall counts; the InCommunication mode that RoutingService sets for
            // WiFiHeadset does not block playback.
            return _audioManager.Mode == Mode.InCall;
        }

        private bool IsDoNotDisturbEnabled()
        {
            // Below API 23 a silent ringer alone counts as do-not-disturb. From API 23 on, a
            // silent ringer or any interruption filter other than All counts.
            if ((BuildVersionCodes)Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.M)
            {
                // if sdk level is less than 23 use the phone in silent mode as DND flag
                return _audioManager.RingerMode == RingerMode.Silent;
            }
            else
            {
                // [NoNotificationsAreSuppressed] is used as DND flag.
                // If its true and phone is on silent it means all the notifications can be suppressed and device is on silent i.e DND is enabled
                return !NoNotificationsAreSuppressed() || _audioManager.RingerMode == RingerMode.Silent;
            }
        }

        private bool IsHeadsetConnected()
        {
            // Listing devices needs API 23, so older devices fall back to the wired headset flag.
            if ((BuildVersionCodes)Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.M)
            {
                
                //For firmware < 23
                //isWiredHeadsetOn() checks whether a headset (with a mic) is physically connected to the device.
                return _audioManager.WiredHeadsetOn;
            }

            // A null device list is treated as no headset. Otherwise any wired headphone, wired
            // headset, USB headset or USB device counts as connected.
            var devices = _audioManager.GetDevices(GetDevicesTargets.Outputs);
            if (devices == null)
            {
                return false;
            }

            //For firmware >= 23
            //AudioDeviceInfo[] has multiple availability!
            bool isWiredHeadphonesOn = devices.Any(d => d.Type == AudioDeviceType.WiredHeadphones);
            //^ checks whether a wired headphone with no mic is physically connected to the device
            bool isWiredHeadsetOn = devices.Any(d => d.Type == AudioDeviceType.WiredHeadset);
            bool isUsbHeadsetOn = devices.Any(d => d.Type == AudioDeviceType.UsbHeadset);
            bool isUsbDeviceOn = devices.Any(d => d.Type == AudioDeviceType.UsbDevice);

            return isWiredHeadphonesOn || isWiredHeadsetOn || isUsbHeadsetOn || isUsbDeviceOn;
        }

        public void SetVolumeTooHighThreshold(int percentage)
        {
            // Rejects values outside 0 to 100 and any value below the current low threshold; equal
            // thresholds are allowed. The log line already tests the new threshold against the
            // current volume.
            if(percentage < 0 || percentage > 100)
            {
                throw new ValueIsInvalidException("Percentage must be between 0 and 100.");
            }

            if(percentage < _volumeTooLowThreshold)
            {
                throw new ValueIsInvalidException($"You cannot set the high threshold ({percentage}) to a lower value the the one is set for low ({_volumeTooLowThreshold})");
            }

            _volumeTooHighThreshold = percentage;
            Log.Message($"High Threshold is set to: {_volumeTooHighThreshold} %. Volume is too high? {IsVolumeTooHigh()}");
        }

        public int GetVolumeTooHighThreshold()
        {
            return _volumeTooHighThreshold;
        }

        private bool IsVolumeTooHigh()
        {
            var deviceVolume = GetDeviceCurrentVolume();
            // The limit is the threshold share of the maximum, rounded by Convert.ToInt32, which
            // rounds halves to even. For example, 50% of 15 is 7.5, which becomes 8, so volume 9
            // is too high and 8 is not.
            var maxHighTresholdPercentAsFloat = (float)_volumeTooHighThreshold / 100f;
            var maxDeviceVolume = GetDeviceMaxVolume();
            var maxHighTresholdVolume = (float)maxHighTresholdPercentAsFloat * (float)maxDeviceVolume;

            Log.Message($"Volume level is: {deviceVolume} / {maxDeviceVolume} \n" +
                $"High Volume Threshold is: {_volumeTooHighThreshold} % ({maxHighTresholdPercentAsFloat}) \n" +
                $"Volume must be smaller than  or equal to {maxHighTresholdVolume} to be valid.");

            return deviceVolume > Convert.ToInt32(maxHighTresholdVolume);
        }

        public void SetVolumeTooLowThreshold(int percentage)
        {
            // Mirror of the high setter: values outside 0 to 100 or above the high threshold
            // throw, and equal thresholds pass.
            if (percentage < 0 || percentage > 100)
            {
                throw new ValueIsInvalidException("Percentage must be between 0 and 100.");
            }

            if (percentage > _volumeTooHighThreshold)
            {
                throw new ValueIsInvalidException($"You cannot set the low threshold ({percentage}) to a higher value the the one is set for high ({_volumeTooHighThreshold})");
            }

            _volumeTooLowThreshold = percentage;
            Log.Message($"Low Threshold is set to: {_volumeTooLowThreshold} %. Volume is too low? {IsVolumeTooLow()}");
        }

        public int GetVolumeTooLowThreshold()
        {
            return _volumeTooLowThreshold;
        }

        private bool IsVolumeTooLow()
        {
            var deviceVolume = GetDeviceCurrentVolume();
            var maxLowTresholdPercentAsFloat = (float)_volumeTooLowThreshold / 100f;
            var maxDeviceVolume = GetDeviceMaxVolume();
            // Unlike the high check, this compares against the unrounded product. For example, the
            // default 50% of 15 is 7.5, so volume 7 is too low and 8 passes.
            var maxLowTresholdVolume = maxDeviceVolume * maxLowTresholdPercentAsFloat;

            Log.Message($"Volume level is: {deviceVolume} / {maxDeviceVolume} \n" +
                $"Low Volume Threshold is: {_volumeTooLowThreshold} % ({maxLowTresholdPercentAsFloat}) \n" +
                $"Volume must be greater than or equal to {maxLowTresholdVolume} to be valid.");

            return deviceVolume < maxLowTresholdVolume;
        }

        //https://developer.android.com/reference/android/app/NotificationManager.html#getCurrentInterruptionFilter
        //https://stackoverflow.com/questions/14854616/check-do-not-distrub-state-status
        private static bool NoNotificationsAreSuppressed()
        {
            // Fetched on each call from the application context; the result is true only when the
            // filter lets every notification through.
            var notificationManager = (global::Android.App.NotificationManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.NotificationService);
            // INTERRUPTION_FILTER_ALL is when all notifications are on
            return notificationManager.CurrentInterruptionFilter == global::Android.App.InterruptionFilter.All;
        }
    }
}
