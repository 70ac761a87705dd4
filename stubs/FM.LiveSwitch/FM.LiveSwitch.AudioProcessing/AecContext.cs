// Stand-in for the LiveSwitch SDK's echo-cancellation classes: no audio is processed.
namespace FM.LiveSwitch.AudioProcessing
{
    public abstract class AecPipe
    {
    }

    public class AecProcessor : AecPipe
    {
        public AecProcessor(FM.LiveSwitch.AudioConfig config, int tailLength)
        {
            Config = config;
            TailLength = tailLength;
        }

        public FM.LiveSwitch.AudioConfig Config { get; }
        public int TailLength { get; }
    }
}

namespace FM.LiveSwitch
{
    public abstract class AecContext
    {
        private AudioProcessing.AecPipe _processor;

        public AudioProcessing.AecPipe Processor => _processor ??= CreateProcessor();

        protected abstract AudioProcessing.AecPipe CreateProcessor();

        protected abstract AudioSink CreateOutputMixerSink(AudioConfig config);
    }
}
