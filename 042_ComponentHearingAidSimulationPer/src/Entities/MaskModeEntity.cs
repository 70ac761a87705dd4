/*
 * Per-side mask mode record with flags for reading and for channel gain modification, the current
 * MaskMode, and the ModeLimitations on enabling it.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class MaskModeEntity : SideEntity
{
    public bool CanGet { get; set; }

    public bool IsChannelGainModificationSupported { get; set; }

    public MaskMode MaskMode { get; set; }

    public ModeLimitations CanBeEnabled { get; set; }
}
