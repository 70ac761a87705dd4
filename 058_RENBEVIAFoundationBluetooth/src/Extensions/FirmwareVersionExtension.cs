/*
 * Reads and caches each side's firmware version from the Device Information firmware-revision
 * characteristic. The cache for a side is cleared when that side reports Disconnected. On a cache
 * miss, GetAsync decodes the raw bytes as UTF-8 and derives both the firmware and rule-set
 * versions with FirmwareVersionParser. It then caches the firmware version and stores it, with the
 * side's checksum, through the parameter checker. The rule-set version is recorded only when the
 * GATT version's major number is not 1. Later calls return the cached value until a disconnect
 * resets it.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using static RENBEVIA.Foundation.Bluetooth.GattAccess.CharacteristicAccess;
using RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using DeviceInformationService = RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class FirmwareVersionExtension : IFirmwareVersionExtension
    {
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystemInternal _hearingSystem;

        private Version? _firmwareVersionLeft;
        private Version? _firmwareVersionRight;

        public FirmwareVersionExtension(
            IHearingSystemInternal hearingSystem, 
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _hearingSystem = hearingSystem;

            // Subscribing in the constructor means a disconnect clears the cache, so the next
            // GetAsync after reconnecting reads the device again.
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        public async ValueTask<Version?> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // A cached non-null value short-circuits all device reads and persistence.
            if (GetVersion(side) != null)
            {
                return GetVersion(side);
            }

            Log.Message("Reading Firmware Version", _hearingSystem.ToString(side));
            string version = await GetVersionAsync(side, cancellationToken);
            Version? ruleSetVersion = FirmwareVersionParser.GetRuleSetVersion(version);
            Log.Message("version string is " + version);
            Log.Message($"Ruleset version is {ruleSetVersion}");
            Version? firmwareVersion = FirmwareVersionParser.GetFirmwareVersion(version);
            // The cache is filled before the checksum and persistence steps. If one of those
            // throws, the next call returns the cached version and does not repeat them.
            SetVersion(side, firmwareVersion);
            // The checksum read uses CancellationToken.None, so it ignores the caller's
            // cancellation.
            int checksum = await _hearingSystem.Checksum.GetAsync(side, CancellationToken.None);

            // The parameter key combines the side with that side's discovered device GUID.
            HearingInstrumentParameterKey<string> key = HearingInstrumentParameterKeys.FirmwareVersion(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
            await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<string>(firmwareVersion!.ToString(), checksum), cancellationToken);
            Version gattVersion = await _hearingSystem.GattVersion().GetAsync(side, cancellationToken);
            // For example, GATT version 1.3 skips saving the rule-set version, while 2.0 saves it.
            if (gattVersion.Major != 1)
            {
                await SaveRuleSetVersion(side, ruleSetVersion, cancellationToken);
            }

            return firmwareVersion;
        }

        private async Task SaveRuleSetVersion(Side side, Version? ruleSetVersion, CancellationToken cancellationToken)
        {
            // A rule-set version that could not be parsed is skipped silently.
            if (ruleSetVersion != null)
            {
                await _hearingSystem.RuleSetVersionInternal.SetVersionAsync(side, ruleSetVersion, cancellationToken);
            }
        }

        internal Version? GetVersion(Side side)
        {
            // Any side other than Left reads the right-side field.
            return side switch
            {
                Side.Left => _firmwareVersionLeft,
                _ => _firmwareVersionRight
            };
        }

        internal void SetVersion(Side side, Version? value)
        {
            // System.Version overloads ==, so equal versions count as unchanged and are neither
            // stored again nor logged.
            if (GetVersion(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _firmwareVersionLeft = value;
                    break;
                case Side.Right:
                    _firmwareVersionRight = value;
                    break;
            }

            // Clearing a side after a disconnect is not logged.
            if (value == null)
            {
                return;
            }

            Log.Message($"Firmware Version is set to {value}.", _hearingSystem.ToString(side));
        }

        private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
        {
            if (e.ConnectionStatus != ConnectionStatus.Disconnected)
            {
                return;
            }

            SetVersion(e.Side, null);
        }

        private async Task<string> GetVersionAsync(Side side, CancellationToken cancellationToken)
        {
            ReadResult result = await _hearingSystem.GetDevice(side).ReadAsync(DeviceInformationService.FirmwareRevision.Characteristic, cancellationToken);

            // An empty payload is rejected here, so the parser never receives an empty string.
            if (result.Data.Length == 0)
            {
                throw new ValueIsInvalidException("Firmware Version", result.Data);
            }

            return Encoding.UTF8.GetString(result.Data,0,result.Data.Length);
        }
    }
}
