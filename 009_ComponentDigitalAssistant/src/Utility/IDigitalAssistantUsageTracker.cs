/*
 * Declares recording usage, checking for usage within a time window, and resetting.
 */
using System;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Utility
{

    public interface IDigitalAssistantUsageTracker
    {
        Task<bool> WasUsedWithin(TimeSpan usageWindow); 
        Task TrackUsage();
        Task Reset();
    }

}
