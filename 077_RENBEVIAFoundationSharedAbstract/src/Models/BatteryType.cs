namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// https://www.rackspaceenergy.com/en/2016/06/16/what-type-of-hearing-aid-battery-do-i-need/
/// </summary>
public enum BatteryType
{
    /// <summary>
    /// ZincAir is zero, so a default value counts as not rechargeable.
    /// </summary>
    ZincAir = 0,
    NickelMetalHydride = 1,
    LithiumIon = 2,
    Styletto = 3,

    // Kinds the FAPI battery steps report where they do not name the chemistry.
    Rechargeable = 4,
    Disposable = 5,
    NotApplicable = 6,
    NotAvailable = 7,
    Unknown = 255
}

public static class BatteryTypeExtension
{
    /// <summary>
    /// The rechargeable chemistries and Rechargeable return true.
    /// </summary>
    public static bool IsRechargeable(this BatteryType batteryType)
    {
        return batteryType == BatteryType.LithiumIon || batteryType == BatteryType.NickelMetalHydride || batteryType == BatteryType.Styletto || batteryType == BatteryType.Rechargeable;
    }
}
