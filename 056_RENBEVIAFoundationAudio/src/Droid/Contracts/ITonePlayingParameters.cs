using Android.Media;

namespace RENBEVIA.Foundation.Audio.Droid.Contracts
{
    /// <summary>
    /// AudioTrack settings that are shared by every generated track.
    /// </summary>
    internal interface ITonePlayingParameters
    {
        /// <summary>
        /// Audio flags used to set flags, which is a bit mask constant, and can be both retrieved and changed using setFlags and getFlags.
        /// Defined values that may be set: FLAG_AUDIBILITY_ENFORCED, which when used may be stream type STREAM_SYSTEM even on Android
        /// versions where this is defaulted to STREAM_SYSTEM_ENFORCED. FLAG_HW_AV_SYNC, which must be set to use an AudioAttributesvalue
        /// with its setFlags() method to ensure audio will be played back on a device with an active video track.
        /// </summary>
        AudioFlags AudioFlags { get; set; }
        /// <summary>
        /// The audio tracks mode is either streaming or static.
        /// </summary>
        AudioTrackMode AudioTrackMode { get; set; }
        /// <summary>
        /// Which channel is used for output (e.g. mono or stereo)
        /// </summary>
        ChannelOut ChannelOut { get; set; }
        /// <summary>
        /// How is the data quantitized (e.g. 8bit or 16bit) to increase generation speed and decrease volume
        /// </summary>
        Encoding Encoding { get; set; }
        /// <summary>
        /// Reset all parameters to their default values
        /// </summary>
        void ResetToDefault();
    }
}
