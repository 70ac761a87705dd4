/*
 * Fluent setters on DeviceInformationContext. Each one assigns a single property on the instance
 * and returns it, so DeviceInformationContextBuilder can chain the calls. Per-side values arrive
 * as a HearingSystemValue that holds a left entry and a right entry.
 */
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

public static class DeviceInformationContextExtensions
{
    /// <summary>
    /// No null check here; a null receiver throws on the assignment.
    /// </summary>
    public static DeviceInformationContext WithAcousticCoupling(this DeviceInformationContext deviceInformationContext, AcousticCoupling acousticCoupling)
    {
        deviceInformationContext.AcousticCoupling = acousticCoupling;
        return deviceInformationContext;
    }

    public static DeviceInformationContext WithReceiverType(this DeviceInformationContext deviceInformationContext, HearingSystemValue<string> receiverType)
    {
        deviceInformationContext.ReceiverType = receiverType;
        return deviceInformationContext;
    }

    /// <summary>
    /// The builder casts BrandIdentifier to int and uses 0 for a missing side.
    /// </summary>
    public static DeviceInformationContext WithBrandId(this DeviceInformationContext deviceInformationContext, HearingSystemValue<int> brandId)
    {
        deviceInformationContext.BrandId = brandId;
        return deviceInformationContext;
    }

    public static DeviceInformationContext WithDeviceType(this DeviceInformationContext deviceInformationContext, DeviceType deviceType)
    {
        deviceInformationContext.DeviceType = deviceType;
        return deviceInformationContext;
    }

    /// <summary>
    /// The builder uses 0 for a missing side, so 0 cannot be told apart from an absent instrument.
    /// </summary>
    public static DeviceInformationContext WithOperationTimeCounter(this DeviceInformationContext deviceInformationContext, HearingSystemValue<uint> operationTimeCounter)
    {
        deviceInformationContext.OperationTimeCounter = operationTimeCounter;
        return deviceInformationContext;
    }

    public static DeviceInformationContext WithFapirulesetVersionInfo(this DeviceInformationContext deviceInformationContext, HearingSystemValue<string> fapiRulesetVersion)
    {
        deviceInformationContext.FapiRulesetVersion = fapiRulesetVersion;
        return deviceInformationContext;
    }
}
