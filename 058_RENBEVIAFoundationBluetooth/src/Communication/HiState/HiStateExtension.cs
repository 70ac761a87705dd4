/*
 * Tracks the HI state value for each side of a hearing system. It subscribes to the HI state
 * characteristic, reads the current value once, and afterwards updates it from notifications. Each
 * new value is pushed to the device's high performance state and raised as HiStateChanged. On
 * disconnect a side's value is reset to -1 and whether it was subscribed is remembered, so a later
 * reconnect reinitializes that side. Initialization is serialized by one semaphore shared by every
 * instance of the class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using HiService = RENBEVIA.Foundation.Bluetooth.GattServices.HiService;

namespace RENBEVIA.Foundation.Bluetooth.Communication.HiState
{
    internal class HiStateExtension : IHiStateExtension
    {
        private const string Header = "[HiState]";
        /// <summary>
        /// Static, so InitializeAsync calls are serialized across all instances, not only within
        /// one.
        /// </summary>
        private static SemaphoreSlim HiStateInfoSemaphore { get; } = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Marks a side whose value is unknown, both before the first read and after a disconnect.
        /// </summary>
        private const int InvalidHiState = -1;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IHiStateConverter _hiStateConverter;
        private bool _leftIsSubscribed;
        /// <summary>
        /// Set on disconnect to the side's previous subscription state; a reconnect resubscribes
        /// only when it is true.
        /// </summary>
        private bool _leftRequiresSubscription;
        private int _leftHiState = InvalidHiState;
        private bool _rightIsSubscribed;
        private bool _rightRequiresSubscription;
        private int _rightHiState = InvalidHiState;

        internal HiStateExtension(IHearingSystemInternal hearingSystem, IHiStateConverter hiStateConverter)
        {
            _hearingSystem = hearingSystem;
            _hiStateConverter = hiStateConverter;

            // Connection events drive the reset on disconnect and the reinitialization on
            // reconnect.
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        public event EventHandler<HiStateChangedArgs> HiStateChanged;

        /// <summary>
        /// Returns -1 while the side's value is unknown.
        /// </summary>
        public int GetHiState(Side side) =>
            side == Side.Left ? _leftHiState : _rightHiState;

        public async Task<bool> InitializeAsync(Side side, CancellationToken cancellationToken)
        {
            // A side without HI state support counts as successfully initialized, with nothing to
            // do.
            if (!await _hearingSystem.Protocols.SupportsHiState(side, cancellationToken))
            {
                return true;
            }

            await HiStateInfoSemaphore.WaitAsync(cancellationToken);

            try
            {
                // Checked after the semaphore is held, so a wait that outlasts a disconnect
                // returns false.
                if (_hearingSystem.DeviceState().GetConnectionStatus(side) != ConnectionStatus.Connected)
                {
                    return false;
                }

                // An existing subscription is reused; a failed subscribe ends initialization with
                // false.
                if (!IsSubscribed(side))
                {
                    if (!await StartUpdates(side, cancellationToken))
                    {
                        return false;
                    }
                }

                try
                {
                    // Read errors, including bad data length, are logged and reported as false
                    // rather than thrown.
                    await GetHiStateAsync(side, cancellationToken);
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                    return false;
                }

                return true;
            }
            finally
            {
                HiStateInfoSemaphore.Release();
            }
        }

        private async Task GetHiStateAsync(Side side, CancellationToken cancellationToken)
        {
            // With a valid cached value and an active subscription the read is skipped, since
            // notifications keep the value current.
            if (GetHiState(side) != InvalidHiState && IsSubscribed(side))
            {
                return;
            }

            var readResult = await _hearingSystem.GetDevice(side)
                .ReadAsync(HiService.HiState.Characteristic, cancellationToken);

            if (readResult.Data == null)
            {
                throw new ArgumentException("Invalid Data: null");
            }

            // The characteristic must carry exactly one byte; any other length is rejected.
            if (readResult.Data.Length != 1)
            {
                throw new ArgumentException($"Invalid Length: {readResult.Data.Length}");
            }

            SetHiState(side, readResult.Data[0]);
        }

        private bool GetRequiresSubscription(Side side) =>
            side == Side.Left ? _leftRequiresSubscription : _rightRequiresSubscription;

        private bool IsSubscribed(Side side) =>
            side == Side.Left ? _leftIsSubscribed : _rightIsSubscribed;

        /// <summary>
        /// This is an async void event handler, so every exception is caught and logged here.
        /// </summary>
        private async void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            try
            {
                if (e.ConnectionStatus == ConnectionStatus.Disconnected)
                {
                    SetHiState(e.Side, InvalidHiState);
                    // Order matters: the old subscription flag must be copied before it is
                    // cleared.
                    SetRequiresSubscription(e.Side, IsSubscribed(e.Side));
                    SetIsSubscribed(e.Side, false);
                    return;
                }

                if (e.ConnectionStatus == ConnectionStatus.Connected)
                {
                    if (GetRequiresSubscription(e.Side))
                    {
                        // Reinitializes with no cancellation token after the reconnect.
                        await InitializeAsync(e.Side, default);
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        private void OnHiStateReceived(object sender, CharacteristicEventArgs args)
        {
            try
            {
                if (args.Data == null)
                {
                    throw new ArgumentException("Invalid Data: null");
                }

                if (args.Data.Length != 1)
                {
                    throw new ArgumentException($"Invalid Length: {args.Data.Length}");
                }

                // The event is raised for every valid notification, even one that repeats the
                // current value.
                SetHiState(args.Side, args.Data[0]);
                HiStateChanged?.InvokeAsyncSafe(this, new HiStateChangedArgs(args.Data[0], args.Side));
            }
            catch (Exception exception)
            {
                Log.Exception(exception, header: _hearingSystem.ToString(args.Side));
            }
        }

        private void PrintHiState(int value, Side side)
        {
            try
            {
                string logMessage = string.Empty;
                try
                {
                    // Conversion errors are swallowed so the raw value is still logged.
                    var hearingAidState = _hiStateConverter.ToHighPerformanceState((byte)value);
                    logMessage += $"High Performance Mode: {hearingAidState}; ";
                }
                catch (Exception)
                {
                    // ignored
                }

                Log.Message($"{Header} Is set to {value} | {logMessage}.", _hearingSystem.ToString(side));
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        private void SetHiState(Side side, int value)
        {
            // Unchanged values return early, so logging, the device update and the event happen
            // only when the value changes.
            if (GetHiState(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftHiState = value;
                    break;
                case Side.Right:
                    _rightHiState = value;
                    break;
            }

            // The value -1 is stored but not logged, sent to the device or announced.
            if (value == InvalidHiState)
            {
                return;
            }

            PrintHiState(value, side);
            // The device's high performance state follows bit 0 of each new value, through the
            // converter.
            _hearingSystem.GetDevice(side).SetHighPerformanceState(_hiStateConverter.ToHighPerformanceState(value));
            HiStateChanged?.InvokeAsyncSafe(this, new HiStateChangedArgs((byte)value, side));
        }

        private void SetIsSubscribed(Side side, bool value)
        {
            switch (side)
            {
                case Side.Left:
                    _leftIsSubscribed = value;
                    break;
                case Side.Right:
                    _rightIsSubscribed = value;
                    break;
            }

            // Only subscribing is logged; clearing the flag produces no log entry.
            if (!value)
            {
                return;
            }

            Log.Message($"{Header} Is subscribed", _hearingSystem.ToString(side));
        }

        private void SetRequiresSubscription(Side side, bool value)
        {
            switch (side)
            {
                case Side.Left:
                    _leftRequiresSubscription = value;
                    break;
                case Side.Right:
                    _rightRequiresSubscription = value;
                    break;
            }
        }

        private async Task<bool> StartUpdates(Side side, CancellationToken cancellationToken)
        {
            var device = _hearingSystem.GetDevice(side);
            Log.Message($"{Header} Starting updates.", _hearingSystem.ToString(side));

            if (!await device.SubscribeAsync(HiService.HiState.Characteristic, OnHiStateReceived, cancellationToken))
            {
                return false;
            }

            // The side is marked subscribed only after SubscribeAsync reports success.
            SetIsSubscribed(side, true);

            return true;
        }
    }
}
