/*
 * Decides whether the phone and a hearing-aid platform can use Android's LE Audio profile, and
 * lets a caller wait by polling until a bonded device's LE Audio link reports Connected.
 * GetProfileProxyListener binds a BluetoothProfileServiceListener for ProfileType.LeAudio and
 * waits up to 2000 ms for the proxy. Once the proxy is connected, it sets _profileSupported and
 * later caches the listener in _listener. AllowToConnectAsync checks the adapter, gets the profile
 * through that listener, finds the device by address, then loops every 50 ms while updating the
 * device's ConnectionDetails. IsSupportedByPhone needs both a new enough Android release and an
 * earlier proxy connection, so it reads false until GetProfileProxyListener has succeeded.
 */
namespace RENBEVIA.Foundation.Bluetooth.Droid
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Android.App;
    using Android.Bluetooth;
    using Android.Content;
    using Android.OS;

    using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
    using RENBEVIA.Foundation.Bluetooth.Device;
    using RENBEVIA.Foundation.Bluetooth.Droid.Services;
    using RENBEVIA.Foundation.Bluetooth.Tracking;
    using RENBEVIA.Foundation.General;
    using RENBEVIA.Foundation.Logger;
    using RENBEVIA.Foundation.Shared.Abstractions.Models;
    using RENBEVIA.Foundation.TaskExtension;
    using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
    using IDevice = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal partial class LeBelroTo : ILeBelroTo
    {
        private readonly ITaskHelper _taskHelper;
        private readonly IBluetoothLE _bluetoothLe;
        private readonly IApplicationInfo _applicationInfo;
        private readonly ITrackHelper _trackHelper;
        /// <summary>
        /// Cached proxy listener, reused only while IsProxyConnected is true; otherwise a fresh
        /// listener is bound on the next request.
        /// </summary>
        private BluetoothProfileServiceListener _listener;

        /// <summary>
        /// Set true as soon as the proxy connects, before tracking runs, so it can be true even
        /// when setup then fails and _listener stays unset.
        /// </summary>
        private bool _profileSupported;
        /// <summary>
        /// Platforms accepted by IsSupportedByHearingAidPlatform; a platform not in this list
        /// yields false even on a supporting phone.
        /// </summary>
        private readonly List<Platform> _hearingAidPlatforms = new List<Platform> { Platform.PhonakLyraM3, Platform.Starkey };
        /// <summary>
        /// Tiramisu is API level 33, so LE Audio needs a newer Android release than the API 29
        /// threshold used for ASHA.
        /// </summary>
        private readonly BuildVersionCodes _minSdkVersion = BuildVersionCodes.Tiramisu;

        public LeBelroTo(ITaskHelper taskHelper, IBluetoothLE bluetoothLe, IApplicationInfo applicationInfo, ITrackHelper trackHelper)
        {
            _taskHelper = taskHelper;
            _bluetoothLe = bluetoothLe;
            _applicationInfo = applicationInfo;
            _trackHelper = trackHelper;

            // Logs the requirements once per instance, with platform names joined by ';', so
            // values A and B print as "A;B".
            Log.Message($"[AndroidProfile] LE Audio requires SDK {_minSdkVersion} and platforms {string.Join(";", _hearingAidPlatforms.ToList().ConvertAll(f => f.ToString()))}");
        }

        private bool IsSupportedByAndroidVersion()
        {
            return Build.VERSION.SdkInt >= _minSdkVersion;
        }

        public bool IsSupportedByPhone()
        {
            // _profileSupported is set after a successful proxy setup and on later proxy
            // reconnections, so this stays false until one has happened.
            return IsSupportedByAndroidVersion() && _profileSupported;
        }

        public bool IsSupportedByHearingAidPlatform(Platform platform)
        {
            return _hearingAidPlatforms.Contains(platform);
        }

        /// <summary>
        /// Returns at once unless the device is bonded, not in programming state On or Off, not in
        /// High Performance Mode, an adapter and proxy are available and the device's address is
        /// among the profile devices. Otherwise it polls until Connected, bond loss, proxy loss,
        /// High Performance Mode, timeout or cancellation.
        /// </summary>
        public async Task AllowToConnectAsync(IDevice device, string phoneName, int timeout, CancellationToken cancellationToken)
        {
            if (device.BondState != BondState.Bonded)
                return;

            if (device.ProgrammingState == ProgrammingState.On ||
                device.ProgrammingState == ProgrammingState.Off)
            {
                Log.Message("[AndroidProfile] Taltalin Programming Service is changing to on/off - do not wait for LE Audio to connect.", device.ToString());
                return;
            }

            if (device.HighPerformanceState == HighPerformanceState.ActiveState)
            {
                Log.Message("[AndroidProfile] High Performance Mode is active - do not wait for LE Audio to connect.", device.ToString());
                return;
            }

            // Checked before the listener lookup, so a missing adapter returns here even when a
            // connected listener is cached; the lookup may query the adapter again.
            if (GetAdapter() == null)
                return;

            // A null listener or profile ends the method without waiting or changing the device's
            // details.
            var listener = await GetProfileProxyListener(cancellationToken);
            var bluetoothProfile = listener?.BluetoothProfile;
            if (bluetoothProfile == null)
                return;

            var devices = GetProfileDevices(bluetoothProfile);

            // Compared by address string; the matched BluetoothDevice is reused by each poll
            // below.
            var profileDevice = devices.FirstOrDefault(d => d.Address == device.Address);
            if (profileDevice == null)
            {
                // Builds the log list: for devices X (Connected) and Y (Disconnected) the text
                // grows from "" to "X: Connected; " to "X: Connected; Y: Disconnected; ".
                var devicesInfo = devices.Aggregate(string.Empty, (address, a) => $"{address}{a.Address}: {bluetoothProfile.GetConnectionState(a)}; ");
                Log.Error($"[AndroidProfile] Don't wait for LE Audio device to connect - Is not in the list of available LE Audio devices: {devicesInfo}", device.ToString());

                return;
            }

            // Already connected: mark success and skip the polling loop.
            if (bluetoothProfile.GetConnectionState(profileDevice) == ProfileState.Connected)
            {
                Log.Message("[AndroidProfile] LE Audio device connected.", device.ToString());
                device.SetConnectionDetails(ConnectionDetails.LeAudioConnectedSuccessfully);

                return;
            }

            Log.Message("[AndroidProfile] Waiting for LE Audio device to connect.", device.ToString());

            // Default registrations make the unconditional disposal in finally valid when no
            // timeout was registered.
            var timeoutRegistration = new CancellationTokenRegistration();
            var cancellationRegistration = new CancellationTokenRegistration();

            // Cleared by the timeout or cancellation callbacks or by a loop check; the callbacks
            // may run on another thread.
            var connecting = true;

            try
            {
                // timeout is in milliseconds: 3000 stops the wait after about 3 s, and 0 or a
                // negative value means no time limit.
                if (timeout > 0)
                {
                    timeoutRegistration =
                        new CancellationTokenSource(timeout).Token.Register(
                            () =>
                            {
                                Log.Warning($"[AndroidProfile] LE Audio device reconnection exceeded timeout of {timeout} ms.",
                                    device.ToString());
                                connecting = false;
                            });
                }

                // Register on an already-cancelled token runs the callback immediately, so the
                // loop never starts.
                cancellationRegistration = cancellationToken.Register(
                        () =>
                        {
                            Log.Warning("[AndroidProfile] Waiting for LE Audio device to connect has been cancelled.", device.ToString());
                            connecting = false;
                        });

                while (connecting)
                {
                    // Written each pass; only the Connected branch replaces it, so every other
                    // exit leaves the device at WaitingForLeAudioReconnection.
                    device.SetConnectionDetails(ConnectionDetails.WaitingForLeAudioReconnection);

                    if (device.BondState != BondState.Bonded)
                    {
                        Log.Message("[AndroidProfile] Device not bonded anymore - stop waiting for LE Audio to reconnect.", device.ToString());
                        connecting = false;

                        // Clearing the flag and continuing ends the loop at the while test without
                        // the delay.
                        continue;
                    }

                    if (device.HighPerformanceState == HighPerformanceState.ActiveState)
                    {
                        Log.Message("[AndroidProfile] High Performance Mode is active - stop waiting for LE Audio to reconnect.", device.ToString());
                        connecting = false;

                        continue;
                    }

                    if (listener != null && !listener.IsProxyConnected)
                    {
                        Log.Message("[AndroidProfile] Stop waiting for LE Audio device to connect, as the LE Audio profile proxy lost connection.", device.ToString());
                        connecting = false;

                        continue;
                    }

                    if (bluetoothProfile.GetConnectionState(profileDevice) == ProfileState.Connected)
                    {
                        Log.Message("[AndroidProfile] LE Audio device is connected.", device.ToString());
                        device.SetConnectionDetails(ConnectionDetails.LeAudioConnectedSuccessfully);
                        connecting = false;

                        continue;
                    }

                    // 50 ms poll interval; cancellation during the delay throws
                    // OperationCanceledException out of the method after the finally block runs.
                    await Task.Delay(50, cancellationToken);
                }
            }
            finally
            {
                // Unregisters both callbacks so they cannot change the flag after the method has
                // finished.
                await timeoutRegistration.DisposeAsync();
                await cancellationRegistration.DisposeAsync();
            }
        }

        /// <summary>
        /// Fetches the adapter through the system BluetoothManager on each call and logs before
        /// returning null when either is missing.
        /// </summary>
        private static BluetoothAdapter GetAdapter()
        {
            var bluetoothManager = (BluetoothManager)Application.Context.GetSystemService(Context.BluetoothService);
            var adapter = bluetoothManager?.Adapter;
            if (adapter == null)
            {
                Log.Message("[AndroidProfile] Cannot setup LE Audio Profile Proxy - Bluetooth manager/adapter is null.");

                return null;
            }

            return adapter;
        }

        /// <summary>
        /// Reuses the cached listener while its proxy is connected; otherwise binds a LeAudio proxy
        /// and waits for whichever comes first, the listener's connected task or
        /// proxyConnectionDelayTask, which RegisterCancellation ties to the token and a 2000 ms
        /// limit. Failures are logged and return null.
        /// </summary>
        public async Task<BluetoothProfileServiceListener> GetProfileProxyListener(CancellationToken cancellationToken = default(CancellationToken))
        {
            if (_listener is { IsProxyConnected: true })
                return _listener;

            BluetoothAdapter adapter = GetAdapter();
            if (adapter == null)
                return null;

            // A new listener for each attempt; a listener that never connected is not kept.
            var listener = new BluetoothProfileServiceListener("LE Audio");
            if (!adapter.GetProfileProxy(Application.Context, listener, ProfileType.LeAudio))
            {
                Log.Message("[AndroidProfile] Cannot setup LE Audio Profile Proxy - The phone seems not to support LE Audio.");

                return null;
            }

            IList<CancellationTokenRegistration> registrations = null;

            try
            {
                var proxyConnectionDelayTask = new TaskCompletionSource<bool>();

                // 1. Cancellation based on cancellation token
                // 2. Cancellation after a timeout
                registrations = _taskHelper.RegisterCancellation(proxyConnectionDelayTask, cancellationToken, 2000, nameof(GetProfileProxyListener));

                Log.Message("[AndroidProfile] Connecting to LE Audio Profile Proxy.");

                // Either task completing ends the wait, so success is judged by IsProxyConnected,
                // not by which task finished.
                await _taskHelper.WhenAny(listener.ProxyConnectedTaskCompletionSource.Task, proxyConnectionDelayTask);

                if (!listener.IsProxyConnected)
                {
                    Log.Message("[AndroidProfile] Cannot setup LE Audio Profile - Connecting to Profile Proxy failed.");

                    return null;
                }

                // Set before tracking and caching, unlike the later assignment of _listener.
                _profileSupported = true;

                // Subscribed after the first connection, so it only sees later changes; it uses
                // the _listener field, not the local listener.
                listener.ServiceConnectedChanged += (_, connected) =>
                {
                    if (connected)
                    {
                        Log.Message("[AndroidProfile] LE Audio Proxy connected.");
                        _profileSupported = true;

                        ListenToConnectionStateChanges(_listener).AsFireAndForget();
                    }
                    else
                    {
                        Log.Message("[AndroidProfile] LE Audio Proxy disconnected.");
                    }
                };

                // If tracking throws, the general catch returns null and _listener stays unset,
                // while _profileSupported has already been set.
                await _trackHelper.TrackLeAudioSupportAsync(_applicationInfo.GetDeviceName());
                _listener = listener;
                // Started without awaiting so the listener is returned immediately.
                ListenToConnectionStateChanges(_listener).AsFireAndForget();

                return listener;
            }
            catch (Exception e) when (e is OperationCanceledException or OperationExceededTimeoutException)
            {
                // Token cancellation and the helper's timeout exception share this timed-out
                // message.
                Log.Message("[AndroidProfile] Cannot setup LE Audio Proxy - Connecting to Proxy timed out.");

                return null;
            }
            catch (Exception e)
            {
                Log.Message($"[AndroidProfile] Cannot setup LE Audio Proxy - {e.Message}.");

                return null;
            }
            finally
            {
                // Runs on every exit after the proxy bind; registrations is null if
                // RegisterCancellation threw.
                _taskHelper.DisposeRegistrations(registrations);
            }
        }
    }
}
