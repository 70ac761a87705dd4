/*
 * Shared defaults: 8 for left and right volume, and "NA" for unavailable data.
 */
namespace Component.Telecare.DailySatisfaction.Services.Utilities
{
    public static class Constants
    {
        public static readonly int DefaultLeftVolume = 8;
        public static readonly int DefaultRightVolume = 8;
        public static readonly string DataUnavailable = "NA";
    }
}
