/*
 * Per-side record naming the device's Platform, using the shared Platform model.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class PlatformEntity : SideEntity
{
    public Platform Platform { get; set; }
}
