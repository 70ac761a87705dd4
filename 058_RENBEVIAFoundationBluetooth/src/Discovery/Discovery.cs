/*
 * Groups Bluetooth hearing aids found by a discovery service into results that pair left and right
 * instruments, and resolves bonded hearing systems for requested device ids. Each operation that
 * takes a token asks the adapter whether Bluetooth is on and throws BluetoothDisabledException if
 * not. Both discovery operations also refuse to start while the service reports a discovery in
 * progress. Found and lost callbacks from one discovery run share two sets, are serialized by one
 * semaphore, and report every change to the caller's callback. The bonded lookup completes a task
 * from inside the service callback, then cancels the remaining discovery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Log = RENBEVIA.Foundation.Logger.Log;

namespace RENBEVIA.Foundation.Bluetooth.Discovery
{
    #nullable enable
    internal class Discovery : IDiscovery
    {
        private readonly IAdapter _adapter;
        private readonly IDiscoveryService _discoveryService;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystemFactory _hearingSystemFactory;
        /// <summary>
        /// Lets one found or lost handler run at a time, so the handlers never change the shared
        /// sets or a result concurrently; a handler keeps holding it across the short-name await.
        /// </summary>
        private readonly SemaphoreSlim _discoveryResultChangeSemaphoreSlim = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Replaced by each discovery call and linked into that call's token, so cancelling it
        /// stops the current run alongside the caller's token.
        /// </summary>
        private CancellationTokenSource? _findHearingAidsCancellationTokenSource;

        public Discovery(IDiscoveryService discoveryService, IHearingSystemFactory hearingSystemFactory,
            IAdapter adapter, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _discoveryService = discoveryService;
            _hearingSystemFactory = hearingSystemFactory;
            _adapter = adapter;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        }

        /// <summary>
        /// True when the service counts at least one system-paired hearing aid; no Bluetooth state
        /// check is made here.
        /// </summary>
        public bool AreHearingAidsConnected()
        {
            return _discoveryService.GetNumberOfSystemPairedHearingAids() > 0;
        }

        public async Task<bool> AreHearingAidsConnectedAsync(CancellationToken cancellationToken)
        {
            if (!await _adapter.IsBluetoothTurnedOnAsync(cancellationToken))
                throw new BluetoothDisabledException();

            return AreHearingAidsConnected();
        }

        /// <summary>
        /// Bluetooth exceptions are logged and rethrown; any other exception, including one from
        /// the service, is logged and swallowed, so the task completes normally.
        /// </summary>
        public async Task DiscoverHearingSystemsAsync(Action<IDiscoveryResult> onDiscoveryResultChanged,
            CancellationToken cancellationToken)
        {
            try
            {
                var discoveryResultChanged = onDiscoveryResultChanged;
                if (!await _adapter.IsBluetoothTurnedOnAsync(cancellationToken))
                    throw new BluetoothDisabledException();

                if (IsDiscovering) throw new DiscoveryIsActiveException();

                // Per-run state: ids for non-CROS results start at 0 and rise by one, and both
                // sets live only as long as this call's callbacks.
                var discoveryId = 0;
                var discoveryResults = new HashSet<DiscoveryResult>();
                var discoveredDevices = new HashSet<IDevice>();

                _findHearingAidsCancellationTokenSource = new CancellationTokenSource();
                var token = CancellationTokenSource
                    .CreateLinkedTokenSource(cancellationToken, _findHearingAidsCancellationTokenSource.Token).Token;

                // The first callback handles a found device and the second a lost one; both take
                // the semaphore with the linked token.
                await _discoveryService.DiscoverDevicesAsync(async device =>
                {
                    try
                    {
                        // The outer try exists because a cancelled wait throws before the inner
                        // try, so Release is skipped for a semaphore that was never taken.
                        await _discoveryResultChangeSemaphoreSlim.WaitAsync(token);
                        try
                        {
                            discoveredDevices.Add(device);
                            DiscoveryResult? discoveredResult = null;
                            // The break statements only leave the switch, so the loop keeps
                            // scanning and the last matching result wins.
                            foreach (var d in discoveryResults)
                            {
                                switch (device.Side)
                                {
                                    // A left device matches a result that already has a left with
                                    // the same serial number, or a right whose partner id equals
                                    // this device's HiId.
                                    case Side.Left:
                                        if (!d.HasLeft ||
                                            !device.SerialNumber.Equals(d.HearingSystem.DiscoveryInformation()
                                                .GetSerialNumber(Side.Left)))
                                        {
                                            if (!d.HasRight ||
                                                !device.HiId.Equals(d.HearingSystem.DiscoveryInformation()
                                                    .GetPartnerId(Side.Right)))
                                                continue;
                                        }

                                        break;
                                    // Mirror of the left case: the same right serial number, or a
                                    // left whose partner id equals this device's HiId.
                                    case Side.Right:
                                        if (!(d.HasRight && device.SerialNumber.Equals(d.HearingSystem
                                                                  .DiscoveryInformation()
                                                                  .GetSerialNumber(Side.Right)) ||
                                              d.HasLeft &&
                                              device.HiId.Equals(d.HearingSystem.DiscoveryInformation()
                                                  .GetPartnerId(Side.Left))))
                                            continue;

                                        break;
                                    // A device with any other side never matches and always gets a
                                    // new result.
                                    default:
                                        continue;
                                }

                                discoveredResult = d;
                            }

                            if (discoveredResult != null)
                            {
                                // A CROS sender only marks the matched result; any other device
                                // replaces its side in the result, using all devices seen so far.
                                if (device.CrosSenderType == CrosSenderType.CrosSender)
                                    discoveredResult.HasCrosSender = true;
                                else
                                    discoveredResult.Replace(device, discoveredDevices);

                                Log.Message("Updated discovery result: " + discoveredResult.GetDescription());
                            }
                            else
                            {
                                if (device.CrosSenderType == CrosSenderType.CrosSender)
                                {
                                    // All CROS sender results use id -1 and do not consume a
                                    // discovery id.
                                    discoveredResult = new DiscoveryResult(-1, device, _hearingSystemFactory);
                                }
                                else
                                {
                                    // The new aid is flagged when a CROS sender result exists
                                    // whose device names this aid's HiId as partner; e.g. a CROS
                                    // with PartnerId "X" found first, then an aid with HiId "X".
                                    var hasPartnerWithCrosSender = discoveryResults.Any(d =>
                                        d.Id == -1 && d.Device.PartnerId.Equals(device.HiId));
                                    discoveredResult = new DiscoveryResult(discoveryId++,
                                        device, discoveredDevices, _hearingSystemFactory, hasPartnerWithCrosSender);
                                }

                                discoveryResults.Add(discoveredResult);
                                Log.Message("Created new discovery result: " + discoveredResult.GetDescription());
                            }

                            // Fetched at most once per result: only when the platform supports
                            // short names, none is stored yet and a hearing system exists; it is
                            // read from the first side with the caller's token, not the linked
                            // one.
                            if (discoveredResult.Device.Platform.SupportsShortName() &&
                                string.IsNullOrEmpty(discoveredResult.ShortName) &&
                                discoveredResult.HearingSystem != null)
                            {
                                var hs = discoveredResult.HearingSystem;
                                var side = hs.Sides.First();
                                discoveredResult.ShortName =
                                    await hs.DeviceName().GetShortNameAsync(side, cancellationToken);
                            }

                            // Every found device that is handled without error reports its result,
                            // whether new or updated.
                            discoveryResultChanged.Invoke(discoveredResult);
                        }
                        catch (Exception ex)
                        {
                            // An error here is logged with the device, and the semaphore is still
                            // released in finally.
                            Log.Exception(ex, header: device?.ToString());
                        }
                        finally
                        {
                            _discoveryResultChangeSemaphoreSlim.Release();
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                    }
                }, token, async device =>
                {
                    try
                    {
                        await _discoveryResultChangeSemaphoreSlim.WaitAsync(token);
                        try
                        {
                            // Nothing was found in this run yet, so there is no result to shrink.
                            if (discoveredDevices.Count == 0)
                                return;

                            // Devices are matched by Id here, not by object identity.
                            var existingDevice = discoveredDevices.FirstOrDefault(d => d.Id.Equals(device.Id));
                            if (existingDevice != null)
                                discoveredDevices.Remove(existingDevice);

                            DiscoveryResult? result = null;
                            // Unlike the found handler, only the serial number on the device's own
                            // side is compared; again the last match wins.
                            foreach (var r in discoveryResults)
                            {
                                switch (device.Side)
                                {
                                    case Side.Left:
                                        if (!r.HasLeft) continue;
                                        if (!device.SerialNumber.Equals(r.HearingSystem.DiscoveryInformation()
                                                .GetSerialNumber(Side.Left)))
                                            continue;
                                        break;
                                    case Side.Right:
                                        if (!r.HasRight || !device.SerialNumber.Equals(r.HearingSystem
                                                .DiscoveryInformation().GetSerialNumber(Side.Right)))
                                            continue;
                                        break;
                                    default:
                                        continue;
                                }

                                result = r;
                            }

                            if (result == null)
                                return;

                            result.Remove(device);
                            Log.Message($"Removed {device.Side} from result: {result.GetDescription()}");
                            // A result with no devices left is dropped from the set but still
                            // reported below, so the caller sees it empty.
                            if (result.IsEmpty)
                            {
                                Log.Message("Result is empty: " + result.GetDescription());
                                discoveryResults.Remove(result);
                            }

                            discoveryResultChanged.Invoke(result);
                        }
                        catch (Exception ex)
                        {
                            Log.Exception(ex, header: device?.ToString());
                        }
                        finally
                        {
                            _discoveryResultChangeSemaphoreSlim.Release();
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e);
                    }
                });
            }
            catch (BluetoothException ex)
            {
                Log.Exception(ex);
                throw;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        public async Task<IHearingSystem> GetBondedHearingSystemsAsync(Dictionary<Side, Guid> guids, CancellationToken cancellationToken)
        {
            // Default so finally can dispose it even if an exception occurs before Register;
            // disposing a default registration does nothing.
            CancellationTokenRegistration registration = default;

            try
            {
                Log.Message($"Get bonded Hearing System. {Settings.ToIds(guids)}");

                // Written before the Bluetooth and discovery checks, so the setup is marked known
                // even when the call then throws.
                await _hearingInstrumentParameterChecker.SetValueAsync(ParameterKeys.IsKnownSetup(), new Persistency.Abstractions.Models.HearingInstrumentParameter<bool>(true), cancellationToken);

                if (!await _adapter.IsBluetoothTurnedOnAsync(cancellationToken))
                    throw new BluetoothDisabledException();

                if (IsDiscovering) throw new DiscoveryIsActiveException();

                var tcs = new TaskCompletionSource<IHearingSystem>();
                // Caller cancellation faults the awaited task with OperationCanceledException;
                // this is not a BluetoothException, so it passes the catch below unlogged.
                registration = cancellationToken.Register(() =>
                {
                    tcs.TrySetException(new OperationCanceledException(
                        "Passed cancellation token was cancelled."));
                });
                // Cancelled by the callback once a system is built, to stop the service from
                // searching further without cancelling the caller's token.
                var discoveryCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
                _findHearingAidsCancellationTokenSource = new CancellationTokenSource();

                var discoveredDevices = new List<IDevice>();
                var token = CancellationTokenSource
                        .CreateLinkedTokenSource(discoveryCancellationTokenSource.Token, _findHearingAidsCancellationTokenSource.Token)
                        .Token;

                // The callback tries in order a monaural device, a single requested id, then a
                // mutual partner, and otherwise waits for more devices; TrySetResult keeps only
                // the first system if several cases complete it.
                await _discoveryService.DiscoverKnownDevicesAsync(device =>
                {
                    Log.Message("Has been discovered.", device.ToString());
                    discoveredDevices.Add(device);

                    // An empty PartnerId means the aid has no partner, so it forms a system alone.
                    if (device.PartnerId.Equals(string.Empty))
                    {
                        Log.Message("We found a monaural hearing aid.", device.ToString());
                        tcs.TrySetResult(_hearingSystemFactory.Create(device));
                        discoveryCancellationTokenSource.Cancel();
                        return;
                    }

                    // With one requested guid, the first device found is taken without waiting for
                    // a partner.
                    if (guids.Count == 1)
                    {
                        Log.Message("We found the one device of a pair we were looking for.", device.ToString());
                        tcs.TrySetResult(_hearingSystemFactory.Create(device));
                        discoveryCancellationTokenSource.Cancel();
                        return;
                    }

                    // A partner must carry this device's PartnerId as HiId and name this device's
                    // HiId as partner; e.g. HiId "A", PartnerId "B" pairs with an earlier device
                    // HiId "B", PartnerId "A".
                    var partner = discoveredDevices.FirstOrDefault(discoveredDevice =>
                        discoveredDevice != null && device.PartnerId == discoveredDevice.HiId &&
                        device.HiId == discoveredDevice.PartnerId);
                    if (partner != null)
                    {
                        Log.Message("We found both hearing aids.", device.ToString());
                        tcs.TrySetResult(_hearingSystemFactory.Create(device, partner));
                        discoveryCancellationTokenSource.Cancel();
                        return;
                    }

                    Log.Message("Partner hasn't been discovered yet.", device.ToString());
                }, token, guids);

                // Completed by one of the callback cases or faulted by caller cancellation.
                return await tcs.Task;
            }
            catch (BluetoothException ex)
            {
                Log.Exception(ex);
                throw;
            }
            finally
            {
                registration.Dispose();
            }
        }

        /// <summary>
        /// Asks only whether the service lists the guid as paired.
        /// </summary>
        public bool IsAvailable(Guid guid)
        {
            return _discoveryService.IsPaired(guid);
        }

        /// <summary>
        /// Throws BluetoothDisabledException when Bluetooth is off; otherwise gives the same answer
        /// as IsAvailable.
        /// </summary>
        public async Task<bool> IsAvailableAsync(Guid guid, CancellationToken cancellationToken)
        {
            if (!await _adapter.IsBluetoothTurnedOnAsync(cancellationToken))
                throw new BluetoothDisabledException();

            return IsAvailable(guid);
        }


        /// <summary>
        /// Read from the service, so a discovery the service is already running also blocks a new
        /// one here.
        /// </summary>
        public bool IsDiscovering => _discoveryService.IsDiscoveringDevices;
    }
}
