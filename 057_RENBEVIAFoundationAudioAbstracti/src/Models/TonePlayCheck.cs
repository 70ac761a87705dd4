using System;

namespace RENBEVIA.Foundation.Audio.Abstractions.Models
{
    /// <summary>
    /// Format selector to play tones.
    /// </summary>
    [Flags]
    public enum TonePlayCheck
    {
        /// <summary>
        /// Flags combine with OR, e.g. VolumeTooLow | DoNotDisturb is 17. A new check needs the
        /// next power of two, 32.
        /// </summary>
        None = 0,            // no checks
        VolumeTooLow = 1,    // play only volume too low checks
        VolumeTooHigh = 2,   // play only volume too high checks
        HeadsetConnected = 4, // play only HeadSet is connected checks
        CallInProgress = 8,  // play only Call in progress checks
        DoNotDisturb = 16,    // play only Do Not Disturb mode checks
        BluetoothAdapter = 32, // play only Bluetooth adapter checks
        AudioStream = 64,     // play only audio stream checks
        BrandVolume = 128,    // play only brand volume checks,

        // Other names the callers use for the values above.
        TooLowVolumeLevel = VolumeTooLow,
        TooHighVolumeLevel = VolumeTooHigh,
        Headsets = HeadsetConnected,
        PhoneCall = CallInProgress
    }
}
