/*
 * Per-side IntelliZoom state. A new instance starts as NotSupported until another value is
 * assigned.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class IntelliZoomEntity : SideEntity
{
    public IntelliZoom IntelliZoom { get; set; } = IntelliZoom.NotSupported;
}
