using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Entities;

/// <summary>
/// A side row that also belongs to one program.
/// </summary>
public abstract class ProgramBoundEntity : SideEntity
{
    public ProgramId Program { get; set; }
}
