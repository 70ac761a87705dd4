/*
 * Wraps boolean preference storage and reads with a caller-given default, a key check, and async
 * tracking of events and volume changes.
 */
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IVolumeViewModelHelper
{
    void SetPreferences(string key, bool value);
    bool GetPreferences(string key, bool valueByDefault);
    Task TrackingEventData(string eventType, string eventName, string value);
    Task TrackVolumeChanged(int volume, ReceiverSide receiverSide);
    bool CheckPreferences(string key);
}
