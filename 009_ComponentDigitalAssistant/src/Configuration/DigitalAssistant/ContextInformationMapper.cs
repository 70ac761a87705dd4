/*
 * Turns the per-side context DTOs and the fit packet into one ContextInformation. It picks a
 * primary side, right if present and otherwise left, and passes it to every section builder. The
 * device, personal and capabilities builders also receive both sides so they can fill in per-side
 * values. The optional enum mapper is forwarded to the builders that convert enums.
 */
using Component.DigitalAssistant.Interfaces;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using WrapperAdapter = Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

public static class ContextInformationMapper
{
    /// <summary>
    /// contextInformationDto and either of its sides may be null; the null-conditional reads below
    /// cover all of these cases.
    /// </summary>
    public static ContextInformation MapFrom(
        WrapperAdapter.HearingSystemValue<DigitalAssistantContextInformationDto> contextInformationDto,
        DigitalAssistantFitPacketDto fitPacket,
        IAppContextInformationService appContextInformationService,
        DigitalAssistantEnumTypeMapper enumTypeMapper = null)
    {
        var right = contextInformationDto?.RightHearingSystemValue;
        var left = contextInformationDto?.LeftHearingSystemValue;

        // For example, when only a left instrument is present, right is null, so left becomes
        // primary while right stays null for the per-side values.
        var primaryDigitalAssistantContext = right ?? left;
        // When neither side is present, the result is an empty ContextInformation and the fit
        // packet is not attached.
        if (primaryDigitalAssistantContext is null) return new();

        // In the DA-UI currently, no situation has been identified for mapping the right and left HI to the different wrapper functions. So we always map the right or left HI, if right is not available.
        return new ContextInformation()
                .WithHiSettingsContext(HiSettingsContextBuilder.BuildHiSettingsContext(primaryDigitalAssistantContext, enumTypeMapper))
                .WithAcousticalContext(AcousticalContextBuilder.BuildAcousticalContext(
                    primaryDigitalAssistantContext, enumTypeMapper))
                .WithDeviceInformationContext(
                    DeviceInformationContextBuilder.BuildDeviceInformationContext(primaryDigitalAssistantContext, right, left))
                .WithPersonalContext(
                    PersonalContextBuilder.BuildPersonalContext(primaryDigitalAssistantContext, right, left, enumTypeMapper))
                .WithCapabilitiesContext(
                    CapabilitiesContextBuilder.BuildCapabilitiesContext(primaryDigitalAssistantContext, right, left, appContextInformationService))
                .WithHiStatus(
                    HiStatusBuilder.BuildHiStatus(primaryDigitalAssistantContext, enumTypeMapper))
                .WithFitPacketContext(
                    fitPacket);
    }
}
