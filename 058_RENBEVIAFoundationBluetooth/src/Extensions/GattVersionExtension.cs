/*
 * Reads and caches the GATT version of each side of a hearing system and asks a device to refresh
 * its GATT cache on its next connection. GetAsync returns the cached version if there is one.
 * Otherwise it derives the version from the connected device's services, bounded by a timeout and
 * the caller's cancellation, and stores the result. A disconnect event clears the cached value for
 * that side, so the next call reads the version again. Plugin and missing-service errors are
 * mapped to the library's own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class GattVersionExtension : IGattVersionExtension
    {
        #region Fields

        private readonly IGattVersionConverter _gattVersionConverter;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly ITaskHelper _taskHelper;
        /// <summary>
        /// Milliseconds passed as the timeout for the version lookup in GetAsync.
        /// </summary>
        private int GattVersionTimeout { get; } = 2000;

        /// <summary>
        /// Per-side cache; null means not read yet or cleared by a disconnect.
        /// </summary>
        private Version _gattVersionLeft;
        private Version _gattVersionRight;

        #endregion

        #region Constructors

        public GattVersionExtension(IHearingSystemInternal hearingSystem, IGattVersionConverter gattVersionConverter, ITaskHelper taskHelper)
        {
            _gattVersionConverter = gattVersionConverter;
            _hearingSystem = hearingSystem;
            _taskHelper = taskHelper;

            // The handler is attached once here, so cache clearing only works for disconnects
            // raised after construction.
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }
        #endregion

        public async ValueTask<Version> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            var gattVersion = GetVersion(side);
            if (gattVersion != null)
            {
                return gattVersion;
            }

            IList<CancellationTokenRegistration> registrations = null;
            var device = _hearingSystem.GetDevice(side);
            // The not-connected check sits outside the try, so its exception is not mapped by the
            // catch blocks below.
            Throw.NotConnected(device);

            try
            {
                Throw.NoServices(device);

                var taskCompletionSource = new TaskCompletionSource<Version>();
                // The completion source is tied to the token and the timeout so the WhenAny below
                // can finish without the converter.
                registrations = _taskHelper.RegisterCancellation(taskCompletionSource, cancellationToken, GattVersionTimeout, nameof(GetAsync));
                // Whichever finishes first, the conversion or the cancellation/timeout source,
                // supplies the result.
                var version = await _taskHelper.WhenAny(_gattVersionConverter.ToGattVersion(device.Services), taskCompletionSource);
                SetVersion(side, version);

                return version;
 
            }
            catch (NoServicesAvailableException)
            {
                throw new OperationNotSupportedException("Gatt Version cannot be determined as no Services are available.");
            }
            catch (PluginBleException exception)
            {
                throw new OperationFailedException(exception.Message);
            }
            finally
            {
                // Runs on every path, including when registrations is still null because an
                // exception came before registration.
                _taskHelper.DisposeRegistrations(registrations);
            }
        }

        /// <summary>
        /// Only sets a flag for the next reconnection; it always reports true without touching the
        /// current connection.
        /// </summary>
        public Task<bool> RefreshGattServicesAsync(Side side, CancellationToken cancellationToken)
        {
            Logger.Log.Message("It was requested to refresh cache on the next connection.", _hearingSystem.ToString(side));
            _hearingSystem.GetDevice(side).RefreshCacheOnReconnection = true;
            return Task.FromResult(true);
        }

        internal Version GetVersion(Side side)
        {
            // Any side other than Left reads the right slot.
            return side == Side.Left ? _gattVersionLeft : _gattVersionRight;
        }

        internal void SetVersion(Side side, Version value)
        {
            // Version's == compares values, so storing an equal version again neither writes nor
            // logs.
            if (GetVersion(side) == value)
            {
                return;
            }

            // A side that is neither Left nor Right leaves both slots unchanged.
            switch (side)
            {
                case Side.Left:
                    _gattVersionLeft = value;
                    break;

                case Side.Right:
                    _gattVersionRight = value;
                    break;
            }

            // Clearing to null is not logged; only real versions are reported.
            if (value == null)
            {
                return;
            }

            Logger.Log.Message($"Gatt Version is set to {value}.", _hearingSystem.ToString(side));
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            // Other status changes keep the cache, so only a disconnect forces the version to be
            // read again.
            if (e.ConnectionStatus != ConnectionStatus.Disconnected)
            {
                return;
            }

            SetVersion(e.Side, null);
        }
    }
}
