namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// One logged time slot of the aid: how long each acoustic situation was detected and the
    /// input levels in that slot.
    /// </summary>
    public class FitBitData
    {
        public int DataLoggingTime { get; set; }

        public byte Index { get; set; }

        public byte OwnVoice { get; set; }

        public double Wind { get; set; }

        public byte Quiet { get; set; }

        public byte Car { get; set; }

        public byte Music { get; set; }

        public byte Noise { get; set; }

        public byte SpeechInNoise { get; set; }

        public byte SpeechInQuiet { get; set; }

        public double MaximumInputLevel { get; set; }

        public double MeanInputLevel { get; set; }
    }
}
