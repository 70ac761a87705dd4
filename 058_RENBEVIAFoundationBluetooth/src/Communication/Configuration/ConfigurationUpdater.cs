/*
 * Decides whether a hearing instrument's stored configuration is stale and, if so, reloads it over
 * a protocol the device supports. UpdateConfiguration compares the device's current checksum with
 * the checksum stored with the requested parameter. When they match, it returns true without
 * reading. Otherwise it reads through the config file protocol when available, else through FAPI
 * in two passes. Calls are serialized per side through two static semaphores shared by every
 * instance, so left and right can update in parallel but two updates of the same side cannot
 * overlap.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    internal class ConfigurationUpdater : IConfigurationUpdater
    {
        /// <summary>
        /// A stored checksum with this value counts as no valid configuration and always forces a
        /// reload.
        /// </summary>
        private const int InvalidChecksum = -1;
        private readonly IConfigFileReader _configFileReader;
        private readonly IFapiConfigurationReader _fapiConfigurationReader;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly ITrackHelper _trackHelper;

        public ConfigurationUpdater(IHearingSystemInternal hearingSystem, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker, ITrackHelper trackHelper, IFapiConfigurationReader fapiConfigurationReader, IConfigFileReader configFileReader)
        {
            _hearingSystem = hearingSystem;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _trackHelper = trackHelper;
            _fapiConfigurationReader = fapiConfigurationReader;
            _configFileReader = configFileReader;
        }

        /// <summary>
        /// Returns true when the stored configuration is current or the reload succeeded.
        /// High-performance mode, not-connected and Bluetooth-disabled exceptions propagate to the
        /// caller. Any other failure is tracked and returned as false, including cancellation or
        /// timeout inside the read and an unsupported protocol.
        /// </summary>
        public async Task<bool> UpdateConfiguration<T>(HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken, string callerMember)
        {
            // Checked before taking a semaphore, because GetSemaphoreSlim maps any side other than
            // Left to the right-side semaphore.
            key.Side.ThrowIfUnknown();

            // Entered outside the try: if the wait is cancelled, no semaphore is held and the
            // finally block must not release one.
            await EnterSemaphore(key.Side, cancellationToken);

            try
            {
                Log.Message($"{callerMember} requires configuration to update {key.Key}.", _hearingSystem.ToString(key.Side));

                int checksum = await _hearingSystem.Checksum.GetAsync(key.Side, cancellationToken);
                int? persistedChecksum = (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken)).Parameter.Checksum;

                // A null stored checksum also passes this test but never equals the device
                // checksum, so it leads to a reload as well.
                if (persistedChecksum != InvalidChecksum)
                {
                    if (checksum == persistedChecksum)
                    {
                        return true;
                    }
                }

                Log.Message($"Checksum ({checksum}) is different than the last one stored ({persistedChecksum}). So update configuration. Called by {callerMember}.", _hearingSystem.ToString(key.Side));

                return await UpdateConfigurationAsync(key.Side, checksum, cancellationToken);
            }
            catch (HighPerformanceModeActiveException)
            {
                throw;
            }
            catch (HearingAidNotConnectedException)
            {
                throw;
            }
            catch (BluetoothDisabledException)
            {
                throw;
            }
            catch (Exception exception)
            {
                // Tracking is not awaited, so the caller gets false without waiting for the
                // report.
                _trackHelper.TrackConfigurationError(_hearingSystem.GetDevice(key.Side), exception.Message, cancellationToken).AsFireAndForget();
                return false;
            }
            finally
            {
                ReleaseSemaphore(key.Side);
            }
        }

        private async Task EnterSemaphore(Side side, CancellationToken cancellationToken)
        {
            await GetSemaphoreSlim(side).WaitAsync(cancellationToken);
        }

        private SemaphoreSlim GetSemaphoreSlim(Side side)
        {
            return side == Side.Left ? ConfigurationReadOutSemaphoreLeft : ConfigurationReadOutSemaphoreRight;
        }

        private void ReleaseSemaphore(Side side)
        {
            GetSemaphoreSlim(side).Release();
        }

        /// <summary>
        /// The config file protocol takes priority and FAPI is the fallback. A device with neither
        /// raises OperationNotSupportedException, which UpdateConfiguration turns into false.
        /// </summary>
        private async Task<bool> UpdateConfigurationAsync(Side side, int checksum, CancellationToken cancellationToken)
        {
            if (await _hearingSystem.Protocols.SupportsConfigFileProtocol(side, cancellationToken))
            {
                return await _configFileReader.UpdateConfigurationAsync(_hearingSystem, side, cancellationToken);
            }

            if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                // Program-independent parameters are read first because that pass stores the
                // number of programs, which the program-specific pass reads back through the
                // parameter checker.
                if (!await _fapiConfigurationReader.ReadIndependentParameters(_hearingSystem, side, checksum, cancellationToken))
                {
                    Log.Warning("Reading ProgramIndependent failed!", _hearingSystem.ToString(side));
                    return false;
                }

                if (!await _fapiConfigurationReader.ReadProgramSpecificParameters(_hearingSystem, side, checksum, cancellationToken))
                {
                    Log.Warning("Reading ProgramSpecific failed!", _hearingSystem.ToString(side));
                    return false;
                }

                return true;
            }

            throw new OperationNotSupportedException("No protocol available that supports this operation.");
        }

        /// <summary>
        /// Static, so the lock applies per side across all updater instances; an initial and
        /// maximum count of 1 allows a single holder.
        /// </summary>
        private static SemaphoreSlim ConfigurationReadOutSemaphoreLeft { get; } = new SemaphoreSlim(1, 1);

        private static SemaphoreSlim ConfigurationReadOutSemaphoreRight { get; } = new SemaphoreSlim(1, 1);
    }
}
