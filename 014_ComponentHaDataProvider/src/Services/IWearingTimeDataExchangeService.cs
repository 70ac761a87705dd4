/*
 * Contract for pushing wearing-time records, requesting a push and reporting the success of each
 * push as a boolean.
 */
using Component.HaDataProvider.Models;

namespace Component.HaDataProvider.Services;

public interface IWearingTimeDataExchangeService
{
    event EventHandler<bool> WearingTimePushResult;
    event EventHandler WearingTimePushRequested;

    void RequestWearingTimePush();
    Task ShareWearingTimeDataAsync(Dictionary<string, WearingTimeData> wearingTimeData);
}
