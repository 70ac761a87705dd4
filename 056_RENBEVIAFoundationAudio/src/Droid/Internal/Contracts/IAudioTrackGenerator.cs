/*
 * Declares building an Android AudioTrack for a given byte buffer of tone data.
 */
using Android.Media;

namespace RENBEVIA.Foundation.Audio.Droid.Internal.Contracts
{
    internal interface IAudioTrackGenerator
    {
        AudioTrack GenerateAudioTrack(byte[] toneData);
    }
}
