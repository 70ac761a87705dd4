/*
 * Declares the settable parameters for tone generation, such as bit length, pulse counts, shaping,
 * frequencies, gain, sample rate and overlap, plus a precalculated frequency table, Recalculate
 * and ResetToDefault.
 */
namespace RENBEVIA.Foundation.Audio
{
    internal interface IToneGenerationParameters
    {
        double BitLength { get; set; }
        int NumberOfCommandControlTone { get; set; }
        int NumberOfCommandSniffSuspend { get; set; }
        int NumberOfPulse { get; set; }
        int NumberOfPulseOv { get; set; }
        ShaperType ShaperType { get; set; }
        double[] ModulationShapeLowPass { get; set; }
        int BaseFrequency { get; set; }
        int FrequencyBandSpace { get; set; }
        double Gain { get; set; }
        int SampleRate { get; set; }
        bool IsXorIngCrcEnabled { get; set; }
        double Overlap { get; set; }

        double[,] PreCalculateFreqArrays { get; set; }

        void Recalculate();

        void ResetToDefault();
    }
}
