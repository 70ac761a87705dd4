/*
 * Per-side Nele record with read and support flags and the current NeleState.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class NeleEntity : SideEntity
{
    public bool CanGet { get; set; }

    public bool IsSupported { get; set; }

    public NeleState NeleState { get; set; }
}
