/*
 * Supplies echo cancellation for Android calls: an AEC processor at 16 kHz mono, given the
 * combined playback and capture buffer delays for that config, and an AudioTrack sink for mixed
 * output.
 */
using FM.LiveSwitch;
using FM.LiveSwitch.Android;
using FM.LiveSwitch.AudioProcessing;
using System.Diagnostics.CodeAnalysis;

namespace Component.AudioVideoCall.Droid.LiveSwitch
{
    [ExcludeFromCodeCoverage]
    public class LiveSwitchAecContext : AecContext
    {
        protected override AecPipe CreateProcessor()
        {
            var audioConfig = new AudioConfig(16000, 1);
            return new AecProcessor(audioConfig, AudioTrackSink.getBufferDelay(audioConfig) + AudioRecordSource.getBufferDelay(audioConfig));
        }

        protected override AudioSink CreateOutputMixerSink(AudioConfig config)
        {
            return new AudioTrackSink(config);
        }
    }
}
