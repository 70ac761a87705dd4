/*
 * Turns Bluetooth failures and phone profile support into named events with string properties.
 * Each public method fixes the event name and its key and value pairs and hands them to Track.
 * Track writes one log line and, when a tracker was supplied, forwards the pairs as a dictionary.
 * Every method finishes synchronously, and the Task-returning ones return an already completed
 * task.
 */
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Bluetooth.Tracking
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    /// <summary>
    /// Sends Bluetooth problems and profile support to the app's analytics as named events; each is
    /// also logged.
    /// </summary>
    internal class TrackHelper : ITrackHelper
    {
        /// <summary>
        /// May be null, in which case Track only logs.
        /// </summary>
        private readonly IAppCenterTracker _tracker;

        public TrackHelper(IAppCenterTracker tracker)
        {
            _tracker = tracker;
        }

        public Task TrackAshaSupportAsync(string deviceName) => Track("AshaSupport", ("Phone", deviceName));

        public Task TrackBondingError(Device device, string reason, CancellationToken cancellationToken) =>
            Track("BondingError", ("Device", device.ToString()), ("Reason", reason));

        public Task TrackConfigurationError(Device device, string reason, CancellationToken cancellationToken) =>
            Track("ConfigurationError", ("Device", device.ToString()), ("Reason", reason));

        /// <summary>
        /// errorCode defaults to -1 and is sent as text, so an omitted code shows up as "-1".
        /// </summary>
        public void TrackConnectionError(Device device, string reason, string errorDomain, int errorCode = -1) =>
            Track("ConnectionError", ("Device", device.ToString()), ("Reason", reason), ("Domain", errorDomain), ("Code", errorCode.ToString()));

        public void TrackConnectionLostReason(int errorCode, string reason, string errorDomain, bool bluetoothIsOn) =>
            Track("ConnectionLost", ("Code", errorCode.ToString()), ("Reason", reason), ("Domain", errorDomain), ("BluetoothOn", bluetoothIsOn.ToString()));

        /// <summary>
        /// This is sent under the event name DisconnectionFailed.
        /// </summary>
        public void TrackDisconnectionResult(Device device, string reason) =>
            Track("DisconnectionFailed", ("Device", device.ToString()), ("Reason", reason));

        public Task TrackDiscoveredHearingAidError(Device device, string eMessage, CancellationToken cancellationToken) =>
            Track("DiscoveredHearingAidError", ("Device", device.ToString()), ("Reason", eMessage));

        public void TrackUnknownBrandError(string source, string serialNumber) =>
            Track("UnknownBrand", ("Source", source), ("SerialNumber", serialNumber));

        public Task TrackLeAudioSupportAsync(string deviceName) => Track("LeAudioSupport", ("Phone", deviceName));

        /// <summary>
        /// Keys must be distinct within a call, since ToDictionary throws on a duplicate key; every
        /// caller here passes distinct keys.
        /// </summary>
        private Task Track(string eventName, params (string Key, string Value)[] properties)
        {
            Log.Message($"[Track] {eventName}: {string.Join(", ", properties.Select(p => $"{p.Key} = {p.Value}"))}");
            // Null values become empty strings in the dictionary, matching how the log line above
            // prints them.
            _tracker?.TrackEvents(eventName, properties.ToDictionary(p => p.Key, p => p.Value ?? string.Empty));
            return Task.CompletedTask;
        }
    }
}
