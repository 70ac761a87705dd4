/*
 * Volume slider record that adds whether each side's volume can be adjusted independently.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class VolumeEntity : SliderBoundEntity
{
    public bool CanAdjustIndependently { get; set; }
}
