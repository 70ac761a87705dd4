/*
 * Per-side record of an acoustic address byte, with read, write and support flags kept separately
 * for the plain address and the Arc variant. It is excluded from coverage as a plain data holder.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class AcousticAddressEntity : SideEntity
{
    public byte Address { get; set; }

    public bool CanGetArcAddress { get; set; }

    public bool CanGet { get; set; }

    public bool CanWriteArcAddress { get; set; }

    public bool CanWrite { get; set; }

    public bool IsArcFeatureSupported { get; set; }

    public bool IsSupported { get; set; }
}
