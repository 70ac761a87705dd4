/*
 * Per-side call control record: which call control the device offers, and whether it can be read
 * and is supported.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class CallControlEntity : SideEntity
{
    public bool CanGet { get; set; }

    public CallControlSupport CallControlSupport { get; set; }

    public bool IsSupported { get; set; }
}
