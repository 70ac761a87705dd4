/*
 * Keeps the latest fit-bit data list for each side and announces new lists through DataAvailable.
 * StartAsync checks support and initializes the active-program-info channel unless data is already
 * cached. It reads data right away if the current active-program info already signals new data,
 * then marks the side as started. After that, each ActiveProgramInfoChanged notification that
 * signals new data for a started side triggers a fresh read through the reader. A disconnect
 * clears that side's cached list but leaves its started flag set.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.FitBitData;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class FitBitDataExtension : IFitBitDataExtension
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IFitBitDataReader _fitBitDataReader;

        private readonly IHearingSystemInternal _hearingSystem;

        /// <summary>
        /// Null means the data has not been read yet or was cleared by a disconnect.
        /// </summary>
        private List<FitBitData>? _fitBitDataLeft;

        private List<FitBitData>? _fitBitDataRight;

        /// <summary>
        /// StartAsync sets this to true, and no code here sets it back to false.
        /// </summary>
        private bool _fitBitStartedLeft;

        private bool _fitBitStartedRight;

        public FitBitDataExtension(IHearingSystemInternal hearingSystem, IFitBitDataReader fitBitDataReader,
            IActiveProgramInfoProtocol activeProgramInfoProtocol)
        {
            _fitBitDataReader = fitBitDataReader;
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _hearingSystem = hearingSystem;

            // Both handlers are attached at construction. Program-info changes for a side that has
            // not been started are ignored in the handler.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        public event EventHandler<FitBitDataChangedArgs>? DataAvailable;

        public async ValueTask<bool> IsSupported(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            return await _hearingSystem.Protocols.SupportsFitBitProtocol(side, cancellationToken);
        }

        public async Task StartAsync(Side side, CancellationToken cancellationToken)
        {
            try
            {
                side.ThrowIfUnknown();

                // An unsupported side fails before any initialization or read takes place.
                if (!await IsSupported(side, cancellationToken))
                {
                    throw new OperationNotSupportedException("Feature not supported for that device.");
                }

                // An InitializationFailedException from this step is not caught below, so it
                // reaches the caller unchanged.
                await InitializeAsync(cancellationToken, side);

                CharacteristicEventArgs data = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);

                // This reads the current program info so data that arrived before start is not
                // missed, because the change handler ignores sides that have not been started.
                if (_activeProgramInfoProtocol.ToNewFitBitDataDataAvailable(data.Id, data.Data))
                {
                    Log.Message("There is already fit bit data available.", _hearingSystem.ToString(side));
                    await UpdateFitBitData(side, cancellationToken);
                }
                else
                {
                    Log.Message("Currently there is no fit bit data available.", _hearingSystem.ToString(side));
                }

                // The flag is set only after initialization and the optional read succeed. Any
                // exception leaves the side not started.
                SetFitBitStarted(side, true);
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException ex)
            {
                // A version-not-supported error from initialization or the protocol check is
                // reported to the caller as the same OperationNotSupportedException used for
                // unsupported devices.
                Log.Exception(ex, null, LogChannels.BTGeneral, _hearingSystem.ToString(side));
                throw new OperationNotSupportedException("Feature not supported for that device.");
            }
        }

        internal List<FitBitData>? Get(Side side)
        {
            return side switch
            {
                Side.Left => _fitBitDataLeft,
                _ => _fitBitDataRight
            };
        }

        internal void Set(Side side, List<FitBitData>? value)
        {
            // This is a reference comparison. A new list instance with identical contents still
            // counts as a change and raises DataAvailable.
            if (Get(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _fitBitDataLeft = value;
                    break;
                case Side.Right:
                    _fitBitDataRight = value;
                    break;
            }

            // Clearing to null raises no event.
            if (value == null)
            {
                return;
            }

            Log.Message("Fit bit data is set to " + ToString(value) + ".", _hearingSystem.ToString(side));

            DataAvailable.InvokeAsFireAndForget(this, new FitBitDataChangedArgs(side, value));
        }

        private bool GetFitBitStarted(Side side)
        {
            return side switch
            {
                Side.Left => _fitBitStartedLeft,
                _ => _fitBitStartedRight
            };
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // Cached data is taken as proof that initialization already happened for this side.
            if (Get(side) != null)
            {
                return;
            }
            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }
        }

        /// <summary>
        /// The handler is async void, so there is no task to carry exceptions to the raiser. Every
        /// exception must therefore be handled inside.
        /// </summary>
        private async void OnActiveProgramInfoChanged(object? sender, CharacteristicEventArgs args)
        {
            Side side = args.Side;

            try
            {
                // The new-data check runs before the started check. The protocol call can
                // therefore throw a version-not-supported exception even for sides that are not
                // started.
                if (!_activeProgramInfoProtocol.ToNewFitBitDataDataAvailable(args.Id, args.Data))
                {
                    return;
                }

                if (!GetFitBitStarted(side))
                {
                    return;
                }

                Log.Message("New FitBitData available.", _hearingSystem.ToString(side));
                // Called without a token, so this background refresh cannot be cancelled.
                await UpdateFitBitData(side);
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception ex)
            {
                // Other failures are only logged. The version-not-supported case above is dropped
                // silently.
                Log.Exception(ex, null, LogChannels.BTGeneral, _hearingSystem.ToString(side));
            }
        }

        private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
        {
            if (e.ConnectionStatus != ConnectionStatus.Disconnected)
            {
                return;
            }

            Set(e.Side, null);
        }

        private void SetFitBitStarted(Side side, bool value)
        {
            switch (side)
            {
                case Side.Left:
                    _fitBitStartedLeft = value;
                    break;
                case Side.Right:
                    _fitBitStartedRight = value;
                    break;
            }
        }

        /// <summary>
        /// Writes each entry on its own line for the log message in Set.
        /// </summary>
        private string ToString(IList<FitBitData> fitBitDataSets)
        {
            StringBuilder result = new();

            foreach (FitBitData fitBitData in fitBitDataSets)
            {
                result.AppendLine(fitBitData.ToString());
            }

            return result.ToString();
        }

        private async Task UpdateFitBitData(Side side, CancellationToken cancellationToken = default)
        {
            // The reader receives the whole hearing system and the side. Its result replaces the
            // cached list and, through Set, raises DataAvailable.
            List<FitBitData> fitBitData = await _fitBitDataReader.GetFitBitDataAsync(_hearingSystem, side, cancellationToken);
            Set(side, fitBitData);
        }
    }
}
