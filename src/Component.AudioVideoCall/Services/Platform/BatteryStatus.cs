/*
 * Battery condition: normal, low or charging. Ok is the default value 0.
 */
namespace Component.AudioVideoCall.Services.Platform
{
    public enum BatteryStatus
    {
        Ok,
        Low,
        Charging
    }
}
