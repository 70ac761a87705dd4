/*
 * Per-side BabyBoomer state with read and support flags, plus a ModeLimitations value stating
 * what, if anything, restricts enabling it.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class BabyBoomerEntity : SideEntity
{
    public BabyBoomer BabyBoomer { get; set; }

    public bool CanGet { get; set; }

    public bool IsSupported { get; set; }

    public ModeLimitations CanBeEnabled { get; set; }
}
