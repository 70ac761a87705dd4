/*
 * Builds the device information section. Acoustic coupling comes from the primary instrument, and
 * receiver type, brand, device type, operation time and ruleset version are built per side from
 * right and left. Each per-side value goes through BuildHearingSystemValue with a selector that
 * substitutes a default for a null side, so one missing instrument still yields a complete result.
 */
using System;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using WrapperAdapter = Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

public static class DeviceInformationContextBuilder
{
    public static DeviceInformationContext BuildDeviceInformationContext(
        DigitalAssistantContextInformationDto primaryHi,
        DigitalAssistantContextInformationDto rightHi,
        DigitalAssistantContextInformationDto leftHi)
    {
        // A null primary returns an empty context, and no per-side values are built.
        if (primaryHi is null) return new();
        return new DeviceInformationContext()
            .WithAcousticCoupling(BuildAcousticCoupling(primaryHi))
            .WithReceiverType(BuildHearingSystemValue(rightHi, leftHi, hi => hi?.ReceiverTypePreset ?? "none"))
            .WithBrandId(BuildHearingSystemValue(rightHi, leftHi, hi => hi != null ? (int)hi.BrandIdentifier : 0))
            .WithDeviceType(BuildDeviceType(rightHi, leftHi))
            .WithOperationTimeCounter(BuildHearingSystemValue(rightHi, leftHi, hi => hi?.SystemOperationTime ?? (uint)0))
            .WithFapirulesetVersionInfo(BuildHearingSystemValue(rightHi, leftHi,
                    hi => hi == null ? "0.0.0.0" : $"{hi.FapiRulesetVersionInfoMajor}.{hi.FapiRulesetVersionInfoMinor}.{hi.FapiRulesetVersionInfoBuild}.{hi.FapiRulesetVersionInfoRevision}"));
    }

    /// <summary>
    /// Dereferences primaryHi without a check; only the guard in BuildDeviceInformationContext
    /// keeps it non-null.
    /// </summary>
    private static AcousticCoupling BuildAcousticCoupling(DigitalAssistantContextInformationDto primaryHi) => new()
    {
        EarHook = primaryHi.AcpEarhook,
        EarMold = primaryHi.AcpEarMold,
        Vent = primaryHi.AcpVent,
    };

    /// <summary>
    /// Calls the selector on left and then on right; any null handling is up to the selector.
    /// </summary>
    private static WrapperAdapter.HearingSystemValue<T> BuildHearingSystemValue<T>(
        DigitalAssistantContextInformationDto right,
        DigitalAssistantContextInformationDto left,
        Func<DigitalAssistantContextInformationDto, T> getResult) =>
        new()
        {
            LeftHearingSystemValue = getResult.Invoke(left),
            RightHearingSystemValue = getResult.Invoke(right),
        };

    /// <summary>
    /// Builds the shell type and the super-power flag as two separate per-side values, with the
    /// defaults "none" and false.
    /// </summary>
    private static DeviceType BuildDeviceType(
        DigitalAssistantContextInformationDto rightHi,
        DigitalAssistantContextInformationDto leftHi) =>
        new()
        {
            HiShellType = BuildHearingSystemValue(rightHi, leftHi, hi => hi?.HiShellType ?? "none"),
            IsSuperPowerHi = BuildHearingSystemValue(rightHi, leftHi, hi => hi?.IsSuperPowerHi ?? false),
        };
}
