/*
 * Per-side Slnf record holding the current Slnf value and whether it can be read.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class SlnfEntity : SideEntity
{
    public bool CanGet { get; set; }

    public Slnf Slnf { get; set; }
}
