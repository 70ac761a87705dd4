/*
 * Abstract slider base for volume-like records, holding a nullable slider value and percentage, a
 * decoupled flag, and the maximal slider position.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public abstract class SliderBoundEntity : SideEntity
{
    public int? SliderValue { get; set; }

    public int? Percentage { get; set; }

    public bool IsDecoupled { get; set; }

    public int MaximalPosition { get; set; }
}
