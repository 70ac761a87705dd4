// Stand-in for Android.Media.AudioTrack (Android host API). It stands in for the device's audio output:
// the PCM that a playing track is given counts as played at once, and the marker fires when it is reached.
namespace Android.Media
{
    public class AudioTrack : IDisposable
    {
        private readonly int _frameSize;
        private long _framesWritten;
        private int _markerPosition;
        private bool _playing;

        public AudioTrack(Stream streamType, int sampleRateInHz, ChannelOut channelConfig, Encoding audioFormat, int bufferSizeInBytes, AudioTrackMode mode)
        {
            StreamType = streamType;
            // The frame size ignores the channel count in this stub, whereas Android counts
            // channels times bytes per sample, so a stereo 16-bit frame there is 4 bytes.
            _frameSize = audioFormat == Encoding.Pcm16bit ? 2 : 1;
            State = sampleRateInHz > 0 && bufferSizeInBytes > 0 ? AudioTrackState.Initialized : AudioTrackState.Uninitialized;
        }

        /// <summary>The device's speaker: each PCM buffer that a playing track writes, in order (stand-in only).</summary>
        public static event Action<AudioTrack, byte[]> Output;

        public event EventHandler<MarkerReachedEventArgs> MarkerReached;

        public AudioTrackState State { get; private set; }

        public Stream StreamType { get; }

        // The device routes the output; the one speaker here takes it whatever device is preferred.
        public bool SetPreferredDevice(AudioDeviceInfo deviceInfo) => true;

        public void SetNotificationMarkerPosition(int markerInFrames) => _markerPosition = markerInFrames;

        public void Play()
        {
            if (State != AudioTrackState.Initialized)
                throw new InvalidOperationException("play() called on uninitialized AudioTrack.");
            _playing = true;
        }

        public Task<int> WriteAsync(byte[] audioData, int offsetInBytes, int sizeInBytes)
        {
            if (State != AudioTrackState.Initialized)
                return Task.FromResult(-3);
            var before = _framesWritten;
            _framesWritten += sizeInBytes / _frameSize;
            // Data written before Play is counted but never reaches Output in this stub, whereas
            // Android buffers it and plays it once the track starts.
            if (_playing)
            {
                Output?.Invoke(this, audioData.AsSpan(offsetInBytes, sizeInBytes).ToArray());
                if (_markerPosition > before && _markerPosition <= _framesWritten)
                    MarkerReached?.Invoke(this, new MarkerReachedEventArgs(this));
            }
            return Task.FromResult(sizeInBytes);
        }

        public void Release()
        {
            _playing = false;
            State = AudioTrackState.Uninitialized;
        }

        public void Dispose() => Release();

        public class MarkerReachedEventArgs : EventArgs
        {
            public MarkerReachedEventArgs(AudioTrack track) => Track = track;

            public AudioTrack Track { get; }
        }

        public class Builder
        {
            private AudioAttributes _attributes;
            private AudioFormat _format;
            private int _bufferSize;
            private AudioTrackMode _mode;

            public Builder SetAudioAttributes(AudioAttributes attributes) { _attributes = attributes; return this; }

            public Builder SetAudioFormat(AudioFormat format) { _format = format; return this; }

            public Builder SetBufferSizeInBytes(int bufferSizeInBytes) { _bufferSize = bufferSizeInBytes; return this; }

            public Builder SetTransferMode(AudioTrackMode mode) { _mode = mode; return this; }

            public AudioTrack Build() =>
                new AudioTrack(_attributes.LegacyStreamType, _format.SampleRate, _format.ChannelMask, _format.Encoding, _bufferSize, _mode);
        }
    }

    public enum AudioTrackState
    {
        Uninitialized = 0,
        Initialized = 1
    }

    public enum AudioTrackMode
    {
        Stream = 1
    }
}
