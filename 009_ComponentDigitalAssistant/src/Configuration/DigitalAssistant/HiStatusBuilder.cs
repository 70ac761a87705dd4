/*
 * Builds the HiStatus section from the primary instrument. The active streamed source is converted
 * to StreamingSource through the enum mapper, and the two region beam snapshot values are copied.
 * A null context gives an empty HiStatus.
 */
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

public static class HiStatusBuilder
{
    public static HiStatus BuildHiStatus(DigitalAssistantContextInformationDto primaryDigitalAssistantContext, DigitalAssistantEnumTypeMapper enumTypeMapper = null)
    {
        if (primaryDigitalAssistantContext is null) return new();
        // The mapper is kept in a local variable, so calls here do not share state.
        var mapper = enumTypeMapper ?? new DigitalAssistantEnumTypeMapper();
        return new()
        {
            StreamingSource = mapper.ConvertToEnum<StreamingSource>(primaryDigitalAssistantContext.SignalRoutingSbssActiveStreamedSource),
            RegionBeamSca = primaryDigitalAssistantContext.SnapshotRegionBeamSca,
            RegionBeamLis = primaryDigitalAssistantContext.SnapshotRegionBeamLis,
        };
    }
}
