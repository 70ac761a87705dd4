/*
 * Per-side device name record with a full name, a short name, and a flag for whether the name may
 * be written.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HearingAidSimulation.Abstraction.Entities;

namespace Component.HearingAidSimulation.Persistency.Entities;

[ExcludeFromCodeCoverage]
public class DeviceNameEntity : SideEntity
{
    public bool CanWrite { get; set; }

    public string DeviceName { get; set; }

    public string DeviceShortName { get; set; }
}
