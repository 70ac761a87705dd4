/*
 * Per-side record of a TemporaryHearingInstrumentSetting and its ModeLimitations. A new instance
 * starts as NotSupported until a value is assigned.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class ThisEntity : SideEntity
{
    public ModeLimitations CanBeEnabled { get; set; }

    public TemporaryHearingInstrumentSetting TemporaryHearingInstrumentSetting { get; set; } = TemporaryHearingInstrumentSetting.NotSupported;
}
