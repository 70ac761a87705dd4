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
    Unknown = 255
}

public static class BatteryTypeExtension
{
    /// <summary>
    /// Only ZincAir and Unknown return false.
    /// </summary>
    public static bool IsRechargeable(this BatteryType batteryType)
    {
        return batteryType == BatteryType.LithiumIon || batteryType == BatteryType.NickelMetalHydride || batteryType == BatteryType.Styletto;
    }
}
