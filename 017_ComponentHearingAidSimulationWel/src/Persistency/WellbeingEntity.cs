/*
 * Per-side database row of simulated wellbeing state that the repository reads and rewrites. It
 * holds support and enable flags, a reset timestamp, an operation time counter, and the offset
 * that selects the current row in the fit packet table.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using System.Diagnostics.CodeAnalysis;

namespace Component.HearingAidSimulation.Wellbeing.Persistency
{
    [ExcludeFromCodeCoverage]
    public class WellbeingEntity : SideEntity
    {
        public bool StepCounterSupported { get; set; }
        public bool DataLoggingEnabled { get; set; }

        public bool IsOwnVoiceDetectionSupported { get; set; }
        public bool OwnVoiceDetectionEnabled { get; set; }
        public bool GetOwnVoiceDetectionTrainingSuccessful { get; set; }

        public double DataLoggingResetTimestamp { get; set; }
        public uint CurrentFitPacketOffset { get; set; }
        public uint OperationTimeCounter { get; set; }
    }
}
