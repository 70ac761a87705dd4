// Stand-in for Android.Media.AudioAttributes and AudioFormat (Android host API): the settings a track is built with.
namespace Android.Media
{
    public class AudioAttributes
    {
        public AudioFlags Flags { get; private set; }

        public Stream LegacyStreamType { get; private set; } = Stream.Music;

        public AudioUsageKind Usage { get; private set; }

        public class Builder
        {
            private readonly AudioAttributes _attributes = new();

            public Builder SetFlags(AudioFlags flags) { _attributes.Flags = flags; return this; }

            public Builder SetLegacyStreamType(Stream streamType) { _attributes.LegacyStreamType = streamType; return this; }

            public Builder SetUsage(AudioUsageKind usage) { _attributes.Usage = usage; return this; }

            /// <summary>
            /// Build hands out the builder's own object in this stub, so a setter called after
            /// Build changes the attributes already built; Android builds a new object on each
            /// call.
            /// </summary>
            public AudioAttributes Build() => _attributes;
        }
    }

    public class AudioFormat
    {
        public Encoding Encoding { get; private set; } = Encoding.Pcm16bit;

        public ChannelOut ChannelMask { get; private set; } = ChannelOut.Default;

        public int SampleRate { get; private set; }

        public class Builder
        {
            private readonly AudioFormat _format = new();

            public Builder SetEncoding(Encoding encoding) { _format.Encoding = encoding; return this; }

            public Builder SetChannelMask(ChannelOut channelMask) { _format.ChannelMask = channelMask; return this; }

            public Builder SetSampleRate(int sampleRate) { _format.SampleRate = sampleRate; return this; }

            /// <summary>
            /// Build hands out the builder's own object here too, so later setter calls change a
            /// format already built, whereas Android builds a new one.
            /// </summary>
            public AudioFormat Build() => _format;
        }
    }

    [Flags]
    public enum AudioFlags
    {
        None = 0
    }

    public enum AudioUsageKind
    {
        NotificationRingtone = 6
    }

    public enum Encoding
    {
        Pcm16bit = 2
    }

    public enum ChannelOut
    {
        Default = 1
    }

    public enum Stream
    {
        Ring = 2,
        Music = 3
    }
}
