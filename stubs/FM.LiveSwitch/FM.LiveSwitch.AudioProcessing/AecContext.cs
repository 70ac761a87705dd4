// Stand-in for the LiveSwitch SDK's echo-cancellation classes: no audio is processed, so no processor or mixer is made.
namespace FM.LiveSwitch.AudioProcessing
{
    public abstract class AecPipe
    {
    }

    public class AecProcessor : AecPipe
    {
        public AecProcessor(FM.LiveSwitch.AudioConfig config, int tailLength)
        {
        }
    }
}

namespace FM.LiveSwitch
{
    public abstract class AecContext
    {
        protected abstract AudioProcessing.AecPipe CreateProcessor();

        protected abstract AudioSink CreateOutputMixerSink(AudioConfig config);
    }
}
