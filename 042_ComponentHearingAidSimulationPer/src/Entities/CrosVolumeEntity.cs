/*
 * Slider-bound CrosVolume record that adds IsCros and IsBiCros flags to the shared slider fields.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class CrosVolumeEntity : SliderBoundEntity
{
    public bool IsCros { get; set; }

    public bool IsBiCros { get; set; }
}
