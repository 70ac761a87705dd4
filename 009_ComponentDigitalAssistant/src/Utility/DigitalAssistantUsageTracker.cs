/*
 * Records the last use of the digital assistant as a UTC timestamp in the configuration service
 * and answers whether that use falls inside a given window. Reset stores default(DateTime), which
 * is earlier than any window start.
 */
using System;
using System.Threading.Tasks;
using Component.Contracts;

namespace Component.DigitalAssistant.Utility;

public class DigitalAssistantUsageTracker : IDigitalAssistantUsageTracker
{
    private readonly IConfigurationService _configurationService;

    public DigitalAssistantUsageTracker(IConfigurationService configurationService)
    {
        _configurationService = configurationService;
    }

    public Task<DateTime> GetLastUsedTime()
    {
        return _configurationService.GetConfiguration<DateTime>(ConfigurationKeys.DaLastUsedDateUtc);
    }

    public async Task<bool> WasUsedWithin(TimeSpan usageWindow)
    {
        var lastPossibleUsage = DateTime.UtcNow.Subtract(usageWindow);

        var lastUsedTime = await GetLastUsedTime();
        // The last use must be strictly later than the window start: with a seven-day window, a
        // use three days ago gives true and one exactly seven days ago gives false.
        return lastUsedTime > lastPossibleUsage;
    }

    public async Task TrackUsage()
    {
        await SetLastUsedTime(DateTime.UtcNow);
    }

    public async Task Reset()
    {
        await SetLastUsedTime(default);
    }

    private async Task SetLastUsedTime(DateTime time)
    {
        await _configurationService.SetConfiguration(ConfigurationKeys.DaLastUsedDateUtc, time);
    }
}
