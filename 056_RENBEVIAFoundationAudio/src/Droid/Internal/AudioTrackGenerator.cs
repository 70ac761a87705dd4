/*
 * Builds an Android AudioTrack for one tone buffer from three injected sources. The sample rate
 * comes from the generation parameters. Channel, encoding, flags and transfer mode come from the
 * playing parameters. The stream type comes from the sound play manager. Devices below API 23 get
 * the legacy constructor with a stream type; newer devices get the builder path, which passes the
 * same stream as a legacy stream type inside the audio attributes. In both paths the track's
 * buffer size is exactly the tone's byte length.
 */
using Android.Media;
using Android.OS;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Audio.Abstractions.Exception;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Audio.Droid.Contracts;
using RENBEVIA.Foundation.Audio.Droid.Internal.Contracts;

namespace RENBEVIA.Foundation.Audio.Droid.Internal
{
    internal class AudioTrackGenerator : IAudioTrackGenerator
    {
        private readonly ISoundPlayManager _soundPlayManager;
        private readonly ITonePlayingParameters _tonePlayingParameters;
        private readonly ToneGenerationParameters _toneGenerationParameters;

        public AudioTrackGenerator(ITonePlayingParameters tonePlayingParameters, ToneGenerationParameters toneGenerationParameters, ISoundPlayManager soundPlayManager)
        {
            _tonePlayingParameters = tonePlayingParameters;
            _toneGenerationParameters = toneGenerationParameters;
            _soundPlayManager = soundPlayManager;
        }

        public AudioTrack GenerateAudioTrack(byte[] toneData)
        {
            AudioTrack audioTrack;

            // SdkInt is cast to BuildVersionCodes so it can be compared with M (API 23); the
            // builder-based construction is used only from that level on.
            if ((BuildVersionCodes)Build.VERSION.SdkInt < BuildVersionCodes.M)
            {
                audioTrack = new AudioTrack(GetStream(),
                                            _toneGenerationParameters.SampleRate,
                                            _tonePlayingParameters.ChannelOut,
                                            _tonePlayingParameters.Encoding,
                                            toneData.Length,
                                            _tonePlayingParameters.AudioTrackMode);
            }
            else
            {
                var audioAttributesBuilder = new AudioAttributes.Builder();
                var audioFormatBuilder = new AudioFormat.Builder();

                // With the null-conditional chain, a null from any builder step gives a null
                // result instead of an exception. That null is caught below and reported as
                // ToneGenerationFailedException.
                var audioAttributes = audioAttributesBuilder.SetFlags(_tonePlayingParameters.AudioFlags)?
                                                            .SetLegacyStreamType(GetStream())?
                                                            .Build();

                var audioFormat = audioFormatBuilder.SetEncoding(_tonePlayingParameters.Encoding)?
                                                    .SetChannelMask(_tonePlayingParameters.ChannelOut)
                                                    .SetSampleRate(_toneGenerationParameters.SampleRate)?
                                                    .Build();

                audioTrack = new AudioTrack.Builder().SetAudioAttributes(audioAttributes ?? throw new ToneGenerationFailedException("Audio Attributes are null."))
                                                     .SetBufferSizeInBytes(toneData.Length)
                                                     .SetAudioFormat(audioFormat ?? throw new ToneGenerationFailedException("Audio Format is null."))
                                                     .SetTransferMode(_tonePlayingParameters.AudioTrackMode)
                                                     .Build();
            }

            return audioTrack;
        }

        /// <summary>
        /// Maps the manager's output stream to an Android stream type: Control plays on the ring
        /// stream and every other value on the music stream. This matches how SoundPlayManager maps
        /// its stream back to OutputStream.
        /// </summary>
        private global::Android.Media.Stream GetStream()
        {
            if(_soundPlayManager.GetDeviceStream() == OutputStream.Control)
            {
                return global::Android.Media.Stream.Ring;
            }
            else
            { 
                return global::Android.Media.Stream.Music; 
            }
        }
    }
}
