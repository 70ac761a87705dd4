/*
 * Exposes settable broadcast level, frequency and band spacing for tone generation, plus a reset
 * to defaults.
 */
using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio.Abstractions.Contracts
{
    public interface IToneGenerationConfigurator
    {
        BroadcastLevel BroadcastLevel { get; set; }

        Frequency Frequency { get; set; }

        FrequencyBandSpace FrequencyBandSpace { get; set; }

        void ResetToDefault();
    }
}
