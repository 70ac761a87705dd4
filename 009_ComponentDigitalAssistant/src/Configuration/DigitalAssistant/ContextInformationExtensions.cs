/*
 * Fluent setters for ContextInformation. Each one assigns a single section on the given instance
 * and returns that same instance, so ContextInformationMapper can chain the calls. They change the
 * object in place; a null receiver throws a NullReferenceException on the assignment.
 */
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

public static class ContextInformationExtensions
{
    /// <summary>
    /// Setting a section a second time overwrites the earlier value, so the last call in a chain
    /// wins.
    /// </summary>
    public static ContextInformation WithHiSettingsContext(this ContextInformation contextInformation, HiSettingsContext hiSettingsContext)
    {
        contextInformation.HiSettingsContext = hiSettingsContext;
        return contextInformation;
    }

    public static ContextInformation WithAcousticalContext(this ContextInformation contextInformation, AcousticalContextCurrent acousticalContextCurrent)
    {
        contextInformation.AcousticalContextCurrent = acousticalContextCurrent;
        return contextInformation;
    }
    public static ContextInformation WithDeviceInformationContext(this ContextInformation contextInformation, DeviceInformationContext deviceInformationContext)
    {
        contextInformation.DeviceInformationContext = deviceInformationContext;
        return contextInformation;
    }

    public static ContextInformation WithPersonalContext(this ContextInformation contextInformation, PersonalContext personalContext)
    {
        contextInformation.PersonalContext = personalContext;
        return contextInformation;
    }

    public static ContextInformation WithCapabilitiesContext(this ContextInformation contextInformation, CapabilitiesContext capabilitiesContext)
    {
        contextInformation.CapabilitiesContext = capabilitiesContext;
        return contextInformation;
    }

    public static ContextInformation WithHiStatus(this ContextInformation contextInformation, HiStatus hiStatus)
    {
        contextInformation.HiStatus = hiStatus;
        return contextInformation;
    }
    /// <summary>
    /// Stores the fit packet DTO as received; unlike the other sections, no builder converts it
    /// first.
    /// </summary>
    public static ContextInformation WithFitPacketContext(this ContextInformation contextInformation, DigitalAssistantFitPacketDto fitPacket)
    {
        contextInformation.FitPacketContext = fitPacket;
        return contextInformation;
    }
}
