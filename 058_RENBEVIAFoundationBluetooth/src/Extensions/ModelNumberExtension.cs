/*
 * Reads and caches the model number string for each side of a hearing system. GetAsync returns the
 * cached value when it is not empty; otherwise it reads the device information model number
 * characteristic, decodes it as UTF-8 and stores it. A handler for connection status changes
 * clears a side's cached value whenever that side reports Connected, so the next call reads from
 * the device again. Bluetooth-disabled, not-connected and high-performance-mode exceptions are
 * rethrown to the caller, while any other failure is logged and returns an empty string.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.GattServices;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class ModelNumberExtension : IModelNumberExtension
    {
        private readonly IHearingSystemInternal _hearingSystem;

        /// <summary>
        /// An empty string means the value has not been read yet, and GetAsync treats it as a cache
        /// miss.
        /// </summary>
        private string _modelNumberLeft = string.Empty;
        private string _modelNumberRight = string.Empty;

        public ModelNumberExtension(IHearingSystemInternal hearingSystem)
        {
            _hearingSystem = hearingSystem;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        public async ValueTask<string> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            try
            {
                if (GetModelNumber(side) != string.Empty)
                {
                    return GetModelNumber(side);
                }

                Log.Message($"Reading Model Number.", _hearingSystem.ToString(side));
                var readResult = await _hearingSystem.GetDevice(side)
                    .ReadAsync(GattServices.DeviceInformation.ModelNumber.Characteristic, cancellationToken);

                // A null or empty read is not cached, so every later call tries the device again.
                if (readResult == null || readResult.Data.Length == 0)
                {
                    Log.Warning($"Model number is {(readResult == null ? "null" : "empty.")}.", _hearingSystem.ToString(side));
                    return string.Empty;
                }

                var modelNumber = Encoding.UTF8.GetString(readResult.Data, 0, readResult.Data.Length);
                SetModelNumber(side, modelNumber);

                return modelNumber;
            }
            catch (BluetoothDisabledException)
            {
                throw;
            }
            catch (HearingAidNotConnectedException)
            {
                throw;
            }
            catch (HighPerformanceModeActiveException)
            {
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return string.Empty;
            }
        }

        internal string GetModelNumber(Side side)
        {
            // Any side other than Left gets the right cache; GetAsync has already rejected an
            // unknown side before reaching this point.
            return side == Side.Left ? _modelNumberLeft : _modelNumberRight;
        }

        internal void SetModelNumber(Side side, string value)
        {
            // Returning early on an equal value means reading the same number twice logs it only
            // once.
            if (GetModelNumber(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _modelNumberLeft = value;
                    break;
                case Side.Right:
                    _modelNumberRight = value;
                    break;
            }
            // Clearing a value to empty is not logged; only real model numbers are.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            Log.Message("Model Number is " + value, _hearingSystem.ToString(side));
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            // Only a change to Connected resets the cache. For example, after the right device
            // reconnects, its stored number becomes empty and is read again on the next GetAsync
            // for the right side.
            if (e.ConnectionStatus != ConnectionStatus.Connected)
            {
                return;
            }
            SetModelNumber(e.Side, string.Empty);
        }
    }
}
