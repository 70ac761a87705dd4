/*
 * Per-side record holding a single model number string.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class ModelNumberEntity : SideEntity
{
    public string ModelNumber { get; set; }
}
