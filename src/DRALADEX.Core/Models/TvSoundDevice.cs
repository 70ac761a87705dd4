using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace DRALADEX.Core.Models
{
    /// <summary>
    /// A TV streamer bonded to the hearing aids, as the unpairing list shows it.
    /// </summary>
    public class TvSoundDevice
    {
        public TvSoundDevice(TvStreamer tvStreamer)
        {
            TvStreamer = tvStreamer;
            Name = tvStreamer.ToString();
        }

        public string Name { get; }

        public TvStreamer TvStreamer { get; }
    }
}
