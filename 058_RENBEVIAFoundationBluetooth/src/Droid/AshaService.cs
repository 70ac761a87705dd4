/*
 * Decides whether the phone and a hearing-aid platform can use Android's HearingAid (ASHA)
 * profile, and lets a caller wait by polling until a bonded device's ASHA link reports Connected.
 * GetProfileProxyListener binds a BluetoothProfileServiceListener through the adapter's
 * GetProfileProxy and waits up to 2000 ms for it. On success it caches the listener in _listener
 * and sets _profileSupported, which IsSupportedByPhone reads. AllowToConnectAsync gets the profile
 * through that listener, finds the device by address, then loops every 50 ms while updating the
 * device's ConnectionDetails. IsSupportedByPhone stays false until a proxy has connected, so
 * GetProfileProxyListener has to run first, directly or through AllowToConnectAsync once that
 * method gets past its early returns.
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

    internal partial class AshaService : IAshaService
    {
        private readonly ITaskHelper _taskHelper;
        private readonly IBluetoothLE _bluetoothLe;
        private readonly IApplicationInfo _applicationInfo;
        private readonly ITrackHelper _trackHelper;
        /// <summary>
        /// Cached proxy listener, assigned only after the proxy connected and tracking finished; it
        /// is reused while IsProxyConnected is true, otherwise a new one is bound on the next call.
        /// </summary>
        private BluetoothProfileServiceListener _listener;

        /// <summary>
        /// Starts false and is set true after a successful proxy setup or when the listener reports
        /// a reconnection.
        /// </summary>
        private bool _profileSupported;
        /// <summary>
        /// Platforms accepted by IsSupportedByHearingAidPlatform; membership is an exact enum
        /// match.
        /// </summary>
        private readonly List<Platform> _hearingAidPlatforms = new List<Platform> { Platform.PhonakLyraL3, Platform.PhonakLyraM3, Platform.Starkey };
        /// <summary>
        /// Lowest accepted Android release: Q is API level 29, so a phone on API 28 fails
        /// IsSupportedByAndroidVersion whatever the proxy reports.
        /// </summary>
        private readonly BuildVersionCodes _minSdkVersion = BuildVersionCodes.Q;

        public AshaService(ITaskHelper taskHelper, IBluetoothLE bluetoothLe, IApplicationInfo applicationInfo, ITrackHelper trackHelper)
        {
            _taskHelper = taskHelper;
            _bluetoothLe = bluetoothLe;
            _applicationInfo = applicationInfo;
            _trackHelper = trackHelper;

            // Logs the requirements once per instance; the platform names are joined with ';', so
            // values A, B and C print as "A;B;C".
            Log.Message($"[AndroidProfile] ASHA requires SDK {_minSdkVersion} and platforms {string.Join(";", _hearingAidPlatforms.ToList().ConvertAll(f => f.ToString()))}");
        }

        private bool IsSupportedByAndroidVersion()
        {
            return Build.VERSION.SdkInt >= _minSdkVersion;
        }

        public bool IsSupportedByPhone()
        {
            // Both checks are needed. _profileSupported only becomes true once a proxy has
            // connected, so this stays false until a proxy listener has been set up.
            return IsSupportedByAndroidVersion() && _profileSupported;
        }

        public bool IsSupportedByHearingAidPlatform(Platform platform)
        {
            return _hearingAidPlatforms.Contains(platform);
        }

        /// <summary>
        /// Returns at once unless the device is bonded, not in programming state On or Off, not in
        /// High Performance Mode, the proxy can be obtained and the device's address is among the
        /// profile devices. Otherwise it polls until the link is Connected, the bond or proxy is
        /// lost, High Performance Mode turns on, the timeout elapses or the token is cancelled.
        /// </summary>
        public async Task AllowToConnectAsync(IDevice device, string phoneName, int timeout, CancellationToken cancellationToken)
        {
            if (device.BondState != BondState.Bonded)
                return;

            if (device.ProgrammingState == ProgrammingState.On ||
                device.ProgrammingState == ProgrammingState.Off)
            {
                Log.Message("[AndroidProfile] Taltalin Programming Service is changing to on/off - do not wait for ASHA to connect.", device.ToString());
                return;
            }

            if (device.HighPerformanceState == HighPerformanceState.ActiveState)
            {
                Log.Message("[AndroidProfile] High Performance Mode is active - do not wait for ASHA to connect.", device.ToString());
                return;
            }

            // May reuse the cached listener or bind a new one within 2000 ms; a null result ends
            // the method without waiting.
            var listener = await GetProfileProxyListener(cancellationToken);
            var bluetoothProfile = listener?.BluetoothProfile;
            if (bluetoothProfile == null)
                return;

            var devices = GetProfileDevices(bluetoothProfile);

            // Matched by address string; the found BluetoothDevice is kept so every poll queries
            // the same object.
            var profileDevice = devices.FirstOrDefault(d => d.Address == device.Address);
            if (profileDevice == null)
            {
                // Builds the list for the error log: with devices X (Connected) and Y
                // (Disconnected) the accumulator goes from "" to "X: Connected; " to "X:
                // Connected; Y: Disconnected; ".
                var devicesInfo = devices.Aggregate(string.Empty, (address, a) => $"{address}{a.Address}: {bluetoothProfile.GetConnectionState(a)}; ");
                Log.Error($"[AndroidProfile] Don't wait for ASHA device to connect - Is not in the list of available ASHA devices: {devicesInfo}", device.ToString());

                return;
            }

            // Already connected: record success and skip the wait entirely.
            if (bluetoothProfile.GetConnectionState(profileDevice) == ProfileState.Connected)
            {
                Log.Message("[AndroidProfile] ASHA device connected.", device.ToString());
                device.SetConnectionDetails(ConnectionDetails.AslConnectedSuccessfully);

                return;
            }

            Log.Message("[AndroidProfile] Waiting for ASHA device to connect.", device.ToString());

            // Default registrations let the finally block dispose both unconditionally, even when
            // no timeout was registered.
            var timeoutRegistration = new CancellationTokenRegistration();
            var cancellationRegistration = new CancellationTokenRegistration();

            // Shared flag cleared by either callback or by a loop check; the callbacks fire when
            // their token is cancelled, possibly on another thread.
            var connecting = true;

            try
            {
                // timeout is in milliseconds: 5000 clears the flag after about 5 s, while 0 or a
                // negative value registers nothing, leaving the token and the loop checks as the
                // only ways out.
                if (timeout > 0)
                {
                    timeoutRegistration =
                        new CancellationTokenSource(timeout).Token.Register(
                            () =>
                            {
                                Log.Warning($"[AndroidProfile] ASHA device reconnection exceeded timeout of {timeout} ms.",
                                    device.ToString());
                                connecting = false;
                            });
                }

                // If the token is already cancelled, Register runs the callback immediately, so
                // the loop body never runs.
                cancellationRegistration = cancellationToken.Register(
                        () =>
                        {
                            Log.Warning("[AndroidProfile] Waiting for ASHA device to connect has been cancelled.", device.ToString());
                            connecting = false;
                        });

                while (connecting)
                {
                    // Set on every pass; only the Connected branch overwrites it with success, so
                    // exits for bond loss, High Performance Mode, proxy loss, timeout or
                    // cancellation leave it at WaitingForAslReconnection.
                    device.SetConnectionDetails(ConnectionDetails.WaitingForAslReconnection);

                    if (device.BondState != BondState.Bonded)
                    {
                        Log.Message("[AndroidProfile] Device not bonded anymore - stop waiting for ASHA to reconnect.", device.ToString());
                        connecting = false;

                        // Each exit branch clears the flag and continues, so the while condition
                        // ends the loop without reaching the delay.
                        continue;
                    }

                    if (device.HighPerformanceState == HighPerformanceState.ActiveState)
                    {
                        Log.Message("[AndroidProfile] High Performance Mode is active - stop waiting for ASHA to reconnect.", device.ToString());
                        connecting = false;

                        continue;
                    }

                    if (listener != null && !listener.IsProxyConnected)
                    {
                        Log.Message("[AndroidProfile] Stop waiting for ASHA device to connect, as the ASHA profile proxy lost connection.", device.ToString());
                        connecting = false;

                        continue;
                    }

                    if (bluetoothProfile.GetConnectionState(profileDevice) == ProfileState.Connected)
                    {
                        Log.Message("[AndroidProfile] ASHA device is connected.", device.ToString());
                        device.SetConnectionDetails(ConnectionDetails.AslConnectedSuccessfully);
                        connecting = false;

                        continue;
                    }

                    // Polls every 50 ms; if the token is cancelled during the delay, Task.Delay
                    // throws OperationCanceledException, which leaves through the finally block
                    // instead of returning normally.
                    await Task.Delay(50, cancellationToken);
                }
            }
            finally
            {
                // Unregisters both callbacks so they cannot fire after the method has finished.
                await timeoutRegistration.DisposeAsync();
                await cancellationRegistration.DisposeAsync();
            }
        }

        /// <summary>
        /// Looks the adapter up through the system BluetoothManager on every call; a null manager
        /// or adapter is logged and returned as null.
        /// </summary>
        private static BluetoothAdapter GetAdapter()
        {
            var bluetoothManager = (BluetoothManager)Application.Context.GetSystemService(Context.BluetoothService);
            var adapter = bluetoothManager?.Adapter;
            if (adapter == null)
            {
                Log.Message("[AndroidProfile] Cannot setup ASHA Profile Proxy - Bluetooth manager/adapter is null.");

                return null;
            }

            return adapter;
        }

        /// <summary>
        /// Returns the cached listener while its proxy is connected; otherwise binds a new
        /// HearingAid proxy and waits for whichever finishes first, the listener's connected task
        /// or proxyConnectionDelayTask, which RegisterCancellation ties to the token and a 2000 ms
        /// limit. Failures are logged and return null rather than an exception.
        /// </summary>
        public async Task<BluetoothProfileServiceListener> GetProfileProxyListener(CancellationToken cancellationToken = default(CancellationToken))
        {
            if (_listener is { IsProxyConnected: true })
                return _listener;

            BluetoothAdapter adapter = GetAdapter();
            if (adapter == null)
                return null;

            var listener = new BluetoothProfileServiceListener("ASHA");
            // A false result means the bind could not even be started, so no wait is set up.
            if (!adapter.GetProfileProxy(Application.Context, listener, ProfileType.HearingAid))
            {
                Log.Message("[AndroidProfile] Cannot setup ASHA Profile Proxy - The phone seems not to support ASHA.");

                return null;
            }

            IList<CancellationTokenRegistration> registrations = null;

            try
            {
                var proxyConnectionDelayTask = new TaskCompletionSource<bool>();

                // 1. Cancellation based on cancellation token
                // 2. Cancellation after a timeout
                registrations = _taskHelper.RegisterCancellation(proxyConnectionDelayTask, cancellationToken, 2000, nameof(GetProfileProxyListener));

                Log.Message("[AndroidProfile] Connecting to ASHA Profile Proxy.");

                // Either task finishing ends the wait, so the outcome is read from
                // IsProxyConnected rather than from which task completed.
                await _taskHelper.WhenAny(listener.ProxyConnectedTaskCompletionSource.Task, proxyConnectionDelayTask);

                if (!listener.IsProxyConnected)
                {
                    Log.Message("[AndroidProfile] Cannot setup ASHA Profile - Connecting to Profile Proxy failed.");

                    return null;
                }

                // Attached only after the first connection, so it reacts to later reconnects; it
                // reads the _listener field, assigned a few lines below, rather than the local
                // listener.
                listener.ServiceConnectedChanged += (_, connected) =>
                {
                    if (connected)
                    {
                        Log.Message("[AndroidProfile] ASHA Proxy connected.");
                        _profileSupported = true;

                        ListenToConnectionStateChanges(_listener).AsFireAndForget();
                    }
                    else
                    {
                        Log.Message("[AndroidProfile] ASHA Proxy disconnected.");
                    }
                };

                // Awaited before _listener and _profileSupported are set, so if it throws, the
                // general catch returns null and neither field is updated.
                await _trackHelper.TrackLeAudioSupportAsync(_applicationInfo.GetDeviceName());
                _listener = listener;
                _profileSupported = true;
                // Started without awaiting, so setup returns while the state listening continues.
                ListenToConnectionStateChanges(_listener).AsFireAndForget();

                return listener;
            }
            catch (Exception e) when (e is OperationCanceledException or OperationExceededTimeoutException)
            {
                // Token cancellation and the helper's timeout exception are both logged with the
                // same timed-out message.
                Log.Message("[AndroidProfile] Cannot setup ASHA Proxy - Connecting to Proxy timed out.");

                return null;
            }
            catch (Exception e)
            {
                Log.Message($"[AndroidProfile] Cannot setup ASHA Proxy - {e.Message}.");

                return null;
            }
            finally
            {
                // Runs on every exit after the proxy bind, including the not-connected return;
                // registrations is still null if RegisterCancellation threw.
                _taskHelper.DisposeRegistrations(registrations);
            }
        }
    }
}
