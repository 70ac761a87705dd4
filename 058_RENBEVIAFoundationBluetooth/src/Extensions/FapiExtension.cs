/*
 * Gives per-side FAPI access for a two-sided hearing system. Each side gets its own GATT-based
 * communication object from the factory, which is created on first use and then cached. Every
 * public call except IsSupported first rejects an unknown side and an active high-performance
 * mode, then routes to that side's cached connection. Writing opens the session on demand and
 * hooks the connection's transaction-counter event, which is raised again with the side attached.
 * Contract retrieval starts a transaction-counter read when no contracts are cached yet, then
 * returns what the connection holds.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiProtocol.Core.Contracts;
using FapiProtocol.Core.Exceptions;
using IFapiCommunicationFactory = RENBEVIA.Foundation.Bluetooth.Communication.Fapi.IFapiCommunicationFactory;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class FapiExtension : IFapiExtension
    {
        private readonly IFapiCommunicationFactory _fapiCommunicationFactory;
        private readonly IHearingSystemInternal _hearingSystem;
        /// <summary>
        /// Each field stays null until GetFapiConnection first runs for that side, then holds the
        /// same client for the lifetime of this object, since nothing here resets it.
        /// </summary>
        private IFapiCommunication? _fapiCommunicationLeft;
        private IFapiCommunication? _fapiCommunicationRight;

        /// <summary>
        /// A single-slot semaphore, so only one factory call runs at a time across both sides.
        /// </summary>
        private SemaphoreSlim CreateFapiCommunicationSemaphoreSlim { get; } = new SemaphoreSlim(1, 1);

        public FapiExtension(IHearingSystemInternal hearingSystem, IFapiCommunicationFactory fapiCommunicationFactory)
        {
            _hearingSystem = hearingSystem;
            _fapiCommunicationFactory = fapiCommunicationFactory;
        }

        public async ValueTask<IEnumerable<IFapiContract>> GetContractsAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // Contract retrieval is the only public method here that first requires the side to be
            // reported Connected.
            if (_hearingSystem.DeviceState().GetConnectionStatus(side) != ConnectionStatus.Connected)
            {
                throw new HearingAidNotConnectedException(side);
            }

            ThrowIfHighPerformanceModeIsActive(side);

            // Both null and an empty list start a transaction-counter read. The return value is
            // whatever the connection exposes after that read, so it can still be null or empty.
            if (GetFapiConnection(side).DiscoveredFapiContracts == null || !GetFapiConnection(side).DiscoveredFapiContracts.Any())
            {
                await GetTransactionCounterAsync(side, cancellationToken);
            }

            return GetFapiConnection(side).DiscoveredFapiContracts;
        }

        public async Task<int> GetTransactionCounterAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            ThrowIfHighPerformanceModeIsActive(side);

            // This does not open the session through StartFapiServiceAsync, unlike WriteDataAsync.
            return await GetFapiConnection(side).GetTransactionCounterAsync(cancellationToken);
        }

        public bool IsSupported(Side side)
        {
            return _hearingSystem.Protocols.SupportsFapiProtocol(side);
        }

        /// <summary>
        /// Raised from OnCrcChangedLeft and OnCrcChangedRight. Handlers are invoked
        /// fire-and-forget, so a slow subscriber does not block the connection's notification.
        /// </summary>
        public event EventHandler<TransactionCounterChangedArgs>? TransactionCounterChanged;

        public async Task<bool> WriteDataAsync(Side side, FapiRequest fapiRequest, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // This check sits before the try block, so HighPerformanceModeActiveException reaches
            // the caller instead of becoming false.
            ThrowIfHighPerformanceModeIsActive(side);

            try
            {
                // Opening the session also subscribes the counter event. If the session cannot be
                // opened, the method returns false without sending anything.
                if (!await StartFapiServiceAsync(side, cancellationToken))
                {
                    return false;
                }

                return await GetFapiConnection(side).SendRequestAsync(fapiRequest, cancellationToken);
            }
            catch (FapiException ex)
            {
                // Only a FapiException thrown by SendRequestAsync arrives here.
                // StartFapiServiceAsync turns its own FapiExceptions into false.
                Log.Exception(ex, null, LogChannels.BTGeneral, ToString());
                throw;
            }
            catch (HearingAidNotConnectedException)
            {
                // Connection-loss and Bluetooth-disabled exceptions pass through without logging,
                // together with the case below.
                throw;
            }
            catch (BluetoothDisabledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure is logged and reported as an unsuccessful write.
                Log.Exception(ex, null, LogChannels.BTGeneral, ToString());
                return false;
            }
        }

        private IFapiCommunication CreateLeftFapiCommunication()
        {
            // This is a blocking wait on a synchronous path. The release sits in finally so that a
            // throwing factory does not leave the semaphore held.
            CreateFapiCommunicationSemaphoreSlim.Wait();

            try
            {
                // The client is built from the left device and that device's own subscription set.
                _fapiCommunicationLeft = _fapiCommunicationFactory.CreateGattClient(_hearingSystem.GetDevice(Side.Left),
                    _hearingSystem.GetDevice(Side.Left).Subscriptions);
                return _fapiCommunicationLeft;
            }
            finally
            {
                _ = CreateFapiCommunicationSemaphoreSlim.Release();
            }
        }

        private IFapiCommunication CreateRightFapiCommunication()
        {
            CreateFapiCommunicationSemaphoreSlim.Wait();

            try
            {
                // This mirrors the left path but stores the client in the right-side field.
                _fapiCommunicationRight = _fapiCommunicationFactory.CreateGattClient(_hearingSystem.GetDevice(Side.Right),
                    _hearingSystem.GetDevice(Side.Right).Subscriptions);
                return _fapiCommunicationRight;
            }
            finally
            {
                _ = CreateFapiCommunicationSemaphoreSlim.Release();
            }
        }

        protected IFapiCommunication GetFapiConnection(Side side)
        {
            // Any side other than Left maps to the right connection. The public callers reject
            // unknown sides first.
            return side switch
            {
                Side.Left => _fapiCommunicationLeft ?? CreateLeftFapiCommunication(),
                _ => _fapiCommunicationRight ?? CreateRightFapiCommunication()
            };
        }

        private void OnCrcChangedLeft(object? sender, FapiProtocol.Core.Models.TransactionCounterChangedArgs e)
        {
            // Translates the protocol library's args into this library's args, tagged with the
            // left side.
            TransactionCounterChanged?.InvokeAsFireAndForget(
                this,
                new TransactionCounterChangedArgs(Side.Left, e.TransactionCounter));
        }

        private void OnCrcChangedRight(object? sender, FapiProtocol.Core.Models.TransactionCounterChangedArgs e)
        {
            TransactionCounterChanged?.InvokeAsFireAndForget(
                this,
                new TransactionCounterChangedArgs(Side.Right, e.TransactionCounter));
        }

        private async Task<bool> StartFapiServiceAsync(Side side, CancellationToken cancellationToken)
        {
            ThrowIfHighPerformanceModeIsActive(side);

            try
            {
                // An already active session counts as started, and its event hookup is left as it
                // is.
                if (GetFapiConnection(side).ConnectionActive)
                {
                    return true;
                }

                if (!await GetFapiConnection(side).OpenConnectionAsync(cancellationToken))
                {
                    Log.Warning("FAPI Session could not be opened.", _hearingSystem.ToString(side));
                    return false;
                }

                switch (side)
                {
                    case Side.Left:
                        // Removing before adding keeps exactly one subscription when the same
                        // connection object is reopened after it went inactive.
                        GetFapiConnection(side).TransactionCounterChanged -= OnCrcChangedLeft;
                        GetFapiConnection(side).TransactionCounterChanged += OnCrcChangedLeft;
                        break;
                    case Side.Right:
                        GetFapiConnection(side).TransactionCounterChanged -= OnCrcChangedRight;
                        GetFapiConnection(side).TransactionCounterChanged += OnCrcChangedRight;
                        break;
                }

                return true;
            }
            catch (HearingAidNotConnectedException)
            {
                throw;
            }
            catch (BluetoothDisabledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // This catch also takes FapiException, so a protocol error while opening becomes
                // false in WriteDataAsync rather than an exception.
                Log.Exception(ex, null, LogChannels.BTGeneral, _hearingSystem.ToString(side));
                return false;
            }
        }

        private void ThrowIfHighPerformanceModeIsActive(Side side)
        {
            // Only the Active state blocks FAPI traffic. Any other state lets the call continue.
            if (_hearingSystem.GetDevice(side).HighPerformanceState == HighPerformanceState.Active)
            {
                throw new HighPerformanceModeActiveException();
            }
        }
    }
}
