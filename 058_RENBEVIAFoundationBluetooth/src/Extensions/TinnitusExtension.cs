/*
 * Tracks and writes the tinnitus volume of each side of a hearing system. A cached extended volume
 * is kept per side. It is filled lazily from the active program info on first read, refreshed from
 * ActiveProgramInfoChanged events and cleared on disconnect. Storing a new non-null value raises
 * Changed without awaiting the handlers. Writes first check that the current program supports the
 * control and that the value is valid, skip the device when the position already matches, and
 * otherwise use the basic, advanced or FAPI command protocol in that order of preference.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Tasks = RENBEVIA.Foundation.TaskExtension.Tasks;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    /// <summary>
    /// The instance lives as long as the hearing system's event sources hold it, because the
    /// constructor subscribes to two of their events.
    /// </summary>
    internal class TinnitusExtension : ITinnitusExtension
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IBasicCommandProtocol _basicCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IParameterChecker _parameterChecker;
        private readonly ITinnitusVolumeConverter _tinnitusVolumeConverter;

        /// <summary>
        /// Per-side cache. Null means the value has not been read yet or the side was disconnected,
        /// which makes the next read go to the device again.
        /// </summary>
        private IExtendedTinnitusVolume _leftTinnitusVolume;
        private IExtendedTinnitusVolume _rightTinnitusVolume;

        public TinnitusExtension(
            IHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol,
            IAdvancedCommandProtocol advancedCommandProtocol,
            IBasicCommandProtocol basicCommandProtocol,
            IFapiCommandProtocol fapiCommandProtocol,
            IParameterChecker parameterChecker,
            ITinnitusVolumeConverter tinnitusVolumeConverter)
        {
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _advancedCommandProtocol = advancedCommandProtocol;
            _basicCommandProtocol = basicCommandProtocol;
            _fapiCommandProtocol = fapiCommandProtocol;
            _parameterChecker = parameterChecker;
            _tinnitusVolumeConverter = tinnitusVolumeConverter;

            _hearingSystem = hearingSystem;

            // These subscriptions keep the cache in step with the device. They are made here, so
            // ActiveProgramInfo and DeviceState() must already be usable when the extension is
            // built.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            programId.ThrowIfUnknown();

            // An unknown program on this side throws instead of returning false, so callers get an
            // exception and not a plain unsupported answer.
            if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            {
                throw new ValueIsInvalidException($"No information about program {programId} are available");
            }

            // Support is a configuration value keyed by side, program slot and the device GUID of
            // that side.
            var isAvailable = await _parameterChecker.GetUpdatedConfigValue<bool>(_hearingSystem, HearingInstrumentParameterKeys.TinnitusVolumeControlAvailable(side, programId.ConvertToSlotInfo(), _hearingSystem.DiscoveryInformation().GetGuid(side)), cancellationToken);

            Log.Message($"Tinnitus Control is {(isAvailable ? "" : "not")} available for {programId}.", _hearingSystem.ToString(side));

            return isAvailable;
        }

        public event EventHandler<TinnitusVolumeChangedArgs> Changed;

        public async ValueTask<ITinnitusVolume> GetAsync(Side side, CancellationToken cancellationToken)
        {
            return await GetTinnitusVolumeAsync(side, cancellationToken);
        }

        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        {
            // Only the side is checked. The maximum comes from the converter alone, so it is the
            // same for both sides.
            side.ThrowIfUnknown();

            return new ValueTask<int>(_tinnitusVolumeConverter.GetMaxSteps());
        }

        public async ValueTask<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // Monaural and CROS or Bi-CROS setups answer false without reading the decoupling
            // parameter from the device.
            if (_hearingSystem.DiscoveryInformation().IsConfiguredMonaural(side))
            {
                Log.Message("Monaural devices cannot be tinnitus volume decoupled.", _hearingSystem.ToString(side));
                return false;
            }

            // Both CROS queries are awaited even when the first one is already true.
            bool isCros = await _hearingSystem.CrosVolume().IsCrosAsync(side, cancellationToken);
            bool isBiCros = await _hearingSystem.CrosVolume().IsBiCrosAsync(side, cancellationToken);

            if (isCros || isBiCros)
            {
                Log.Message("CROS/Bi-CROS devices cannot be tinnitus volume decoupled.", _hearingSystem.ToString(side));
                return false;
            }

            var isDecoupled = await _parameterChecker.GetUpdatedConfigValue<bool>(_hearingSystem, HearingInstrumentParameterKeys.TinnitusVolumeControlDecoupled(side, _hearingSystem.DiscoveryInformation().GetGuid(side)), cancellationToken);

            Log.Message($"Tinnitus Volume is {(isDecoupled ? "" : "not")} decoupled .", _hearingSystem.ToString(side));

            return isDecoupled;
        }

        public async Task<bool> WriteAsync(ITinnitusVolume tinnitusVolume, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteAsync(Side.Left, tinnitusVolume, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteAsync(Side.Right, tinnitusVolume, cancellationToken);
                // Writes every side in _hearingSystem.Sides at the same time. The result is true
                // only if each write returns true. An exception from any side is rethrown by
                // WhenAll, and an empty Sides list gives true.
                case ReceiverSide.Both:
                {
                    var tasks = _hearingSystem.Sides.Select(side => WriteAsync(side, tinnitusVolume, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                }
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        internal IExtendedTinnitusVolume GetTinnitusVolume(Side side)
        {
            // Any side other than Left reads the right cache, so callers should validate the side
            // first.
            if (side == Side.Left)
            {
                return _leftTinnitusVolume;
            }

            return _rightTinnitusVolume;
        }

        internal void SetTinnitusVolume(Side side, IExtendedTinnitusVolume value)
        {
            var currentValue = GetTinnitusVolume(side);

            // A value whose Percentage and SliderValue match the cache is ignored, which stops
            // duplicate Changed events. For example, a cached 40 percent at slider 4 followed by
            // the same pair does nothing. Storing null always passes this check.
            if (currentValue != null && value != null && currentValue.Percentage == value.Percentage && currentValue.SliderValue == value.SliderValue)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftTinnitusVolume = value;
                    break;
                case Side.Right:
                    _rightTinnitusVolume = value;
                    break;
            }

            // Clearing to null updates the cache but raises no event, so a disconnect is not
            // reported as a volume change.
            if (value == null)
            {
                return;
            }

            Log.Message($"Tinnitus Volume is set to {value}.", _hearingSystem.ToString(side));
            Tasks.InvokeAsFireAndForget(Changed, this, new TinnitusVolumeChangedArgs(side, _tinnitusVolumeConverter.FromExtendedVolume(value)));
        }

        private async ValueTask<ITinnitusVolume> GetTinnitusVolumeAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // After this call the cache holds what the active program info gave. The converter
            // then maps the extended value back to the public volume type.
            await InitializeAsync(cancellationToken, side);

            var tinnitusVolume = GetTinnitusVolume(side);

            return _tinnitusVolumeConverter.FromExtendedVolume(tinnitusVolume);
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // Initialization runs only while the cache for this side is empty, so repeated reads
            // after the first one do not contact the device.
            if (GetTinnitusVolume(side) != null)
            {
                return;
            }

            // Passing this identifies the requester to ActiveProgramInfo. A false result throws,
            // so GetAsync fails instead of returning an empty volume.
            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            var info = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
            SetTinnitusVolume(side, _activeProgramInfoProtocol.ToTinnitusVolume(info.Id, info.Data));
        }

        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;

            try
            {
                var oldTinnitusVolume = GetTinnitusVolume(side);
                var newTinnitusVolume = _activeProgramInfoProtocol.ToTinnitusVolume(args.Id, args.Data);
                // Only Percentage is compared here. SetTinnitusVolume compares SliderValue as
                // well, so both checks must pass before Changed fires.
                if (oldTinnitusVolume == null || oldTinnitusVolume.Percentage != newTinnitusVolume.Percentage)
                {
                    Log.Message($"Tinnitus volume changed from {(oldTinnitusVolume == null ? "null" : oldTinnitusVolume.ToString())} to {newTinnitusVolume}", _hearingSystem.ToString(side));
                    SetTinnitusVolume(side, newTinnitusVolume);
                }
            }
            catch (Exception x)
            {
                // The handler catches everything, so a data packet that cannot be parsed is logged
                // and never reaches the code that raised the event.
                Log.Exception(x, header: _hearingSystem.ToString(side));
            }
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            // Only a disconnect clears the cache. Other status changes keep the last known volume.
            if (e.ConnectionStatus != ConnectionStatus.Disconnected)
            {
                return;
            }

            SetTinnitusVolume(e.Side, null);
        }

        private async Task<bool> WriteAsync(Side side, ITinnitusVolume tinnitusVolume, CancellationToken cancellationToken)
        {
            try
            {
                // Support is checked against the program that is active now, which costs two
                // device round trips before any write.
                ProgramId program = await _hearingSystem.Program().GetAsync(side, cancellationToken);

                if (!await IsSupportedAsync(side, program, cancellationToken))
                {
                    throw new OperationNotSupportedException($"Tinnitus Volume is not supported");
                }

                // Converts the public volume to the extended form that the protocols and the cache
                // use. Anything EnsureIsValid throws is handled by the catch clauses below.
                var extendedTinnitusVolume = _tinnitusVolumeConverter.FromVolume(tinnitusVolume);

                _tinnitusVolumeConverter.EnsureIsValid(extendedTinnitusVolume);

                Log.Message($"Write tinnitus volume to {extendedTinnitusVolume}.", _hearingSystem.ToString(side));

                // When the position already matches, nothing is sent. The cache is still updated,
                // so a different percentage or slider value at the same position can raise
                // Changed, and true is returned.
                if (GetTinnitusVolume(side) != null && GetTinnitusVolume(side).Position == extendedTinnitusVolume.Position)
                {
                    Log.Message($"Tinnitus volume position is already set to {extendedTinnitusVolume}.", _hearingSystem.ToString(side));
                    SetTinnitusVolume(side, extendedTinnitusVolume);
                    return true;
                }

                bool written;

                // Protocol choice comes first from the basic command version, at major version 2
                // or higher. Next comes advanced control support, then FAPI. If none applies, the
                // operation is not supported.
                if ((await _hearingSystem.Protocols.GetBasicControlCommandInfoVersion(side, cancellationToken)).Major >= 2)
                {
                    written = await _basicCommandProtocol.WriteTinnitusVolumeAsync(extendedTinnitusVolume, _hearingSystem, side, cancellationToken);
                }
                else if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
                {
                    written = await _advancedCommandProtocol.WriteTinnitusVolumeAsync(extendedTinnitusVolume, _hearingSystem, side, cancellationToken);
                }
                else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    written = await _fapiCommandProtocol.WriteTinnitusVolumeAsync(extendedTinnitusVolume, _hearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new OperationNotSupportedException("No protocol available that supports this operation.");
                }

                // The cache changes only after a successful write. A false result leaves the old
                // value, and the next ActiveProgramInfoChanged event brings the device's actual
                // state.
                if (written)
                {
                    SetTinnitusVolume(side, extendedTinnitusVolume);
                }

                return written;
            }
            catch (OperationNotSupportedException)
            {
                // These five exception types reach the caller unchanged, so callers can tell an
                // unsupported operation, an invalid value or a connection problem apart from a
                // failed write.
                throw;
            }
            catch (HighPerformanceModeActiveException)
            {
                throw;
            }
            catch (ValueIsInvalidException)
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
            catch (Exception x)
            {
                // Every other exception is logged and turned into false. That includes
                // OperationCanceledException, so a cancelled write returns false and does not
                // throw.
                Log.Exception(x, header: _hearingSystem.ToString(side));
                return false;
            }
        }
    }
}
