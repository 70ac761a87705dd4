using Android.Media;
using RENBEVIA.Foundation.Audio.Droid.Contracts;

namespace RENBEVIA.Foundation.Audio.Droid.Internal
{
    /// <summary>
    /// Playback settings for AudioTrack; the defaults are restored both on construction and on
    /// reset.
    /// </summary>
    internal class TonePlayingParameters : ITonePlayingParameters
    {
        public TonePlayingParameters()
        {
            SetDefaultValues();
        }

        public AudioFlags AudioFlags { get; set; }
        public AudioTrackMode AudioTrackMode { get ; set; }
        public ChannelOut ChannelOut { get; set; }
        public Android.Media.Encoding Encoding { get; set; }

        public void ResetToDefault()
        {
            SetDefaultValues();
        }

        private void SetDefaultValues()
        {
            // Default channel mask; the marker position in the command player assumes 2 bytes per
            // frame, which matches 16-bit mono.
            ChannelOut = ChannelOut.Default;
            Encoding = Android.Media.Encoding.Pcm16bit; // PCM_16BIT specifies the quantization of the audio samples with 16 bits per sample; Pcm8bit for faster playback, but less clear sound.
            // Stream mode lets the tone be written while the track is already playing.
            AudioTrackMode = AudioTrackMode.Stream;
            AudioFlags = AudioFlags.None;
        }
    }
}
