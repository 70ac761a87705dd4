/*
 * Slider-bound streaming record that adds the current streaming source, the number of TV boxes,
 * and whether a phone clip is available.
 */
using System.Diagnostics.CodeAnalysis;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class StreamingEntity : SliderBoundEntity
{
    public StreamingSource CurrentSource { get; set; }

    public int NumberOfTvBoxes { get; set; }

    public bool PhoneClipAvailable { get; set; }
}
