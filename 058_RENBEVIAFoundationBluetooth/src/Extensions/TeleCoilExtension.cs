/*
 * Tracks, per hearing aid side, whether a tele coil is detected and whether tele coil phone loop
 * streaming is active, deriving both from the active program info characteristic. The two states
 * are cached in fields and filled in three ways. The Get*Async methods fill them lazily through
 * InitializeAsync when the cache holds Unknown, OnActiveProgramInfoChanged updates them on each
 * characteristic update, and OnConnectionStatusChanged resets them to Unknown on disconnect. Every
 * change goes through SetDetectedState or SetStreamingState, which raise the matching event only
 * when a known value actually changes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class TeleCoilExtension : ITeleCoilExtension
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IStreamingSourceParser _streamingSourceParser;
        /// <summary>
        /// Cached per-side states. They start at each enum's default value and are replaced only
        /// through the Set methods.
        /// </summary>
        private TeleCoil _leftTeleCoilState;
        private State _leftTeleCoilStreamingState;
        private TeleCoil _rightTeleCoilState;
        private State _rightTeleCoilStreamingState;

        public TeleCoilExtension(IHearingSystemInternal hearingSystem, IStreamingSourceParser streamingSourceParser, IActiveProgramInfoProtocol activeProgramInfoProtocol)
        {
            _streamingSourceParser = streamingSourceParser;
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _hearingSystem = hearingSystem;

            // Both subscriptions are made once, in the constructor, so the cache follows program
            // info updates and disconnects from the start.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        public event EventHandler<TeleCoilDetectedChangedArgs> DetectedStateChanged;

        /// <summary>
        ///     Gets the tele coil detected state.
        /// </summary>
        /// <param name="side">Receiver side</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>
        ///     Returns the task with result.
        /// </returns>
        /// <exception cref="HearingAidNotConnectedException">Thrown when the hearing system not connected.</exception>
        /// <exception cref="InitializationFailedException">Thrown when failed to initialize.</exception>
        public async ValueTask<TeleCoil> GetDetectedStateAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            // An Unknown cache triggers one initialization for this side, and the value then read
            // is whatever InitializeAsync stored. After a disconnect, the next call initializes
            // again.
            if (GetDetectedState(side) == TeleCoil.Unknown)
            {
                await InitializeAsync(cancellationToken, side);
            }

            return GetDetectedState(side);
        }

        /// <summary>
        ///     Gets the tele coil streaming state.
        /// </summary>
        /// <param name="side">Receiver side</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>
        ///     Returns the task with result..
        /// </returns>
        /// <exception cref="HearingAidNotConnectedException">Thrown when the hearing system not connected.</exception>
        /// <exception cref="InitializationFailedException">Thrown when failed to initialize.</exception>
        public async ValueTask<State> GetStreamingStateAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            // Initialization fills both the detected and the streaming state for the side, so a
            // call here also primes the detected-state cache.
            if (GetStreamingState(side) == State.Unknown)
            {
                await InitializeAsync(cancellationToken, side);
            }

            return GetStreamingState(side);
        }

        public event EventHandler<TeleCoilStreamingStateChangedArgs> StreamingStateChanged;

        internal TeleCoil GetDetectedState(Side side)
        {
            // Any side other than Left reads the right field; public callers reject Unknown first
            // through ThrowIfUnknown.
            return side == Side.Left ? _leftTeleCoilState : _rightTeleCoilState;
        }

        internal State GetStreamingState(Side side)
        {
            return side == Side.Left ? _leftTeleCoilStreamingState : _rightTeleCoilStreamingState;
        }

        internal void SetDetectedState(Side side, TeleCoil value)
        {
            // Unchanged values return early, so repeated updates never raise duplicate events.
            if (GetDetectedState(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftTeleCoilState = value;
                    break;
                case Side.Right:
                    _rightTeleCoilState = value;
                    break;
            }

            // Unknown is stored but not announced; it marks a reset, as after a disconnect, and
            // not a new reading.
            if (value == TeleCoil.Unknown)
            {
                return;
            }

            Log.Message($"Tele Coil detected state is set to {value}.", _hearingSystem.ToString(side));
            DetectedStateChanged?.InvokeAsFireAndForget(this, new TeleCoilDetectedChangedArgs(side, value));
        }

        /// <summary>
        /// Follows the same rules as SetDetectedState: no event for an unchanged value or for
        /// Unknown.
        /// </summary>
        internal void SetStreamingState(Side side, State value)
        {
            if (GetStreamingState(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftTeleCoilStreamingState = value;
                    break;
                case Side.Right:
                    _rightTeleCoilStreamingState = value;
                    break;
            }

            if (value == State.Unknown)
            {
                return;
            }

            Log.Message($"Tele Coil streaming state is set to {value}.", _hearingSystem.ToString(side));
            StreamingStateChanged?.InvokeAsFireAndForget(this, new TeleCoilStreamingStateChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // The shared active program info must first be read for this side. A false result
            // throws InitializationFailedException and leaves both cached states unchanged.
            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            var activeProgramInfo = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
            SetDetectedState(side, _activeProgramInfoProtocol.ToTeleCoilState(activeProgramInfo.Id, activeProgramInfo.Data));

            var platform = await _hearingSystem.Platform().GetAsync(side, cancellationToken);
            // Streaming counts as Active only when the derived source is TeleCoilPhoneLoop, and
            // every other source maps to Inactive. After initialization, this state is therefore
            // never Unknown.
            SetStreamingState(side, _activeProgramInfoProtocol.ToStreamingSource(activeProgramInfo.Id, activeProgramInfo.Data, platform, _streamingSourceParser) == InternalStreamingSource.TeleCoilPhoneLoop ? State.Active : State.Inactive);
        }

        /// <summary>
        /// Runs as async void on every active program info update, so all of its work sits inside a
        /// try block. An exception escaping an async void method cannot be observed by the event
        /// source.
        /// </summary>
        private async void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var previousTeleCoilState = GetDetectedState(side);
                // The detected state is updated before the platform is awaited, so a failed
                // platform lookup still leaves the new detected state and its event in place.
                var currentTeleCoilState = _activeProgramInfoProtocol.ToTeleCoilState(args.Id, args.Data);
                if (previousTeleCoilState != currentTeleCoilState)
                {
                    Log.Message($"Tele Coil detected state changed from {previousTeleCoilState} to {currentTeleCoilState}.", _hearingSystem.ToString(side));
                    SetDetectedState(side, currentTeleCoilState);
                }

                // An event handler has no caller token, so this lookup cannot be cancelled.
                var platform = await _hearingSystem.Platform().GetAsync(side, CancellationToken.None);
                var previousStreamingState = GetStreamingState(side);
                var currentStreamingState = _activeProgramInfoProtocol.ToStreamingSource(args.Id, args.Data, platform, _streamingSourceParser) == InternalStreamingSource.TeleCoilPhoneLoop ? State.Active : State.Inactive;

                if (previousStreamingState != currentStreamingState)
                {
                    Log.Message($"Tele Coil streaming state changed from {previousStreamingState} to {currentStreamingState}.", _hearingSystem.ToString(side));
                    SetStreamingState(side, currentStreamingState);
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, header: _hearingSystem.ToString(side));
            }
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            // Only a change to NotConnected matters; other statuses leave the cache alone.
            if (e.ConnectionStatus != ConnectionStatus.NotConnected)
            {
                return;
            }

            // Resetting to Unknown raises no events, but it makes the next Get*Async call for this
            // side run InitializeAsync again.
            SetDetectedState(e.Side, TeleCoil.Unknown);
            SetStreamingState(e.Side, State.Unknown);
        }
    }
}
