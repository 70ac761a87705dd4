namespace Component.HearingAidSimulation.Abstraction.Entities;

/// <summary>
/// The stored support matrix row, one per hearing system, side and program.
/// </summary>
public class IsSupportedEntity : SupportMatrixEntity
{
}
