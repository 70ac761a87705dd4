/*
 * Per-side data logging record holding a nullable UniquePatientId string.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class DataLoggingEntity : SideEntity
{
    public string? UniquePatientId { get; set; }
}
