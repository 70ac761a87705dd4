/*
 * Per-side record of an operation time, stored as an unsigned 32-bit count.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class OperationTimerEntity : SideEntity
{
    public uint OperationTime { get; set; }
}
