/*
 * Wraps one side of a Bluetooth hearing system for connecting, starting its programming service
 * and exchanging request/answer frames. Connect waits for the link under one overall deadline and
 * rejects an unbonded aid. Init then stops any active high-performance session and starts the
 * service. Connect repeats this until Init succeeds or time runs out. Status events for this side
 * either complete a pending wait through the shared completion source or restart the service in
 * the background. A one-slot semaphore keeps Init runs and that background check from overlapping.
 */
using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Component.CloudProMobile.BleHearingAidAccess.Exceptions;
using Component.Core.Logging;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using Side = RENBEVIA.Foundation.Shared.Abstractions.Models.Side;

namespace Component.CloudProMobile.BleHearingAidAccess
{
  public class BleHearingAid : IBleHearingAid, IDisposable
  {
    private readonly IHearingSystem _hearingSystem;
    private readonly Side _side;
    /// <summary>
    /// Created with one slot and a maximum of one, so it acts as a non-reentrant lock around Init
    /// and the high-performance check; Dispose releases it.
    /// </summary>
    private readonly SemaphoreSlim _initSemaphoreSlim = new(1, 1);
    private readonly ILogger _logger;
    private const string LogKeyResult = "Result";
    private const string LogKeyDetails = "Details";
    private const string LogKeyId = "Id";
    private readonly string _id;
    /// <summary>
    /// Replaced by WaitForHearingAidToConnect on each wait and completed by either the status
    /// handler or the cancel callback; TrySetResult lets only the first completer set the result.
    /// </summary>
    private TaskCompletionSource<bool> _connectionTaskCompletionSource;
    private bool _disposed;

    public BleHearingAid(IHearingSystem hearingSystem, Side side, ILogger<BleHearingAid> logger)
    {
      _hearingSystem = hearingSystem;
      _side = side;
      _logger = logger;
      // Resolved once from discovery information for this side; it tags log lines and is the id
      // carried by the not-paired and not-supported exceptions.
      _id = _hearingSystem.DiscoveryInformation().GetAddress(_side);
    }

    private ITaltalinProgrammingServiceExtension TaltalinProgrammingService =>
      _hearingSystem.TaltalinProgrammingService();

    /// <summary>
    /// Queried from the device state on every access, so it reflects the current link status rather
    /// than a snapshot.
    /// </summary>
    private ConnectionStatus ConnectionStatus => _hearingSystem.DeviceState().GetConnectionStatus(_side);

    public bool IsConnected => ConnectionStatus == ConnectionStatus.Connected;

    public BondState BondState => _hearingSystem.DeviceState().GetBondState(_side);

    public Side Side => _side;

    /// <summary>
    /// Returns true after a connect-and-init pass succeeds and false when the shared deadline
    /// expires; a missing bond or an unsupported programming service ends it with an exception
    /// instead.
    /// </summary>
    public async Task<bool> Connect(int timeoutMs, int retries)
    {
      Log(LogLevel.Information, "START", CreateDictionaryWith(LogKeyId, _hearingSystem.DiscoveryInformation().GetGuid(_side).ToString()));
      Log(LogLevel.Information, $"- timeoutMs - {timeoutMs} && retries - {retries}");

      // The deadline covers all attempts together, not each one: timeoutMs 5000 with retries 3
      // gives one 15000 ms token, and the loop keeps trying until a pass succeeds or that token
      // fires.
      using var cts = new CancellationTokenSource(timeoutMs * retries);
      var registration = cts.Token.Register(() => Log(LogLevel.Warning, $"Exceeded timeout of {timeoutMs * retries} msec."));

      while (!cts.IsCancellationRequested)
      {
        if (await Connect(cts.Token))
        {
          // Checked only after a successful connect; BleHearingAidNotPairedException leaves the
          // loop immediately rather than retrying.
          ThrowIfNotBonded();

          // A false Init, such as after a logged Bluetooth error, sends the loop round again while
          // time remains.
          if (await Init(cts.Token))
          {
            Log(LogLevel.Information, "END", CreateDictionaryWith(LogKeyResult, "True"));
            registration.Dispose();
            return true;
          }
        }
      }

      Log(LogLevel.Information, "END", CreateDictionaryWith(LogKeyResult, "False"));
      return false;
    }

    /// <summary>
    /// Specifies TaltalinProgrammingResponse-call
    /// </summary>
    public async Task I2CSendFrame(byte[] request, byte[] answer, int transceiveTimeout = 0)
    {
      // The answer buffer's length sets the expected response size in the request and the number
      // of bytes copied back to the caller.
      try
      {
        var taltalinProgrammingRequest = new TaltalinProgrammingRequest(request, answer.Length);
        Log(LogLevel.Information, $"{nameof(I2CSendFrame)} request length {taltalinProgrammingRequest.Data.Length} for {Side} HI [{_id}]");
        Log(LogLevel.Information, $"{nameof(I2CSendFrame)} expected answer.Length {answer.Length} for {Side} HI [{_id}]");

        TaltalinProgrammingResponse taltalinProgrammingResponse;
        // transceiveTimeout bounds only the WriteAsync call; its cancellation is classified in the
        // OperationCanceledException catch below.
        using (var cts = new CancellationTokenSource(transceiveTimeout))
        {
          taltalinProgrammingResponse =
            await TaltalinProgrammingService.WriteAsync(_side, taltalinProgrammingRequest, cts.Token);
          Log(LogLevel.Information, $"HI programming response received with length {taltalinProgrammingResponse.Data.Length} for {Side} HI [{_id}]");
        }
        // Copies exactly answer.Length bytes, so a longer response is truncated. With an 8-byte
        // answer and a 6-byte response, Array.Copy throws ArgumentException, which the general
        // catch wraps as RECEIVING_DATA_FAILED.
        Array.Copy(taltalinProgrammingResponse.Data, answer, answer.Length);
        Log(LogLevel.Information, $"IICSendFrame response length is {answer.Length} of {Side} HI",
          CreateDictionaryWith(LogKeyDetails, "Data: " + BitConverter.ToString(answer)));
      }
      catch (OperationCanceledException)
      {
        // A link that is Disconnected at the moment of cancellation counts as an interrupted
        // communication, and any other status counts as a timeout. The exception thrown here is
        // not seen by the general catch below, so it is not rewrapped.
        var exception = ConnectionStatus == ConnectionStatus.Disconnected ? 
          new TaltalinProgrammingServiceException(CloudProErrorCode.HEARING_AID_COMMUNICATION_INTERRUPTED, $"{nameof(I2CSendFrame)}: {Side} HI got disconnected" ) : 
          new TaltalinProgrammingServiceException(CloudProErrorCode.TALTALIN_PROGRAMMING_SERVICE_TIMEOUT, $"{nameof(I2CSendFrame)}: Timeout for {Side} HI occured");
        Log(LogLevel.Error, exception.Message);
        throw exception;
      }
      catch (Exception e)
      {
        Log(LogLevel.Error, $"Error in IICSendFrame for {Side} HI [{_id}]",
          CreateDictionaryWith(LogKeyDetails, e.Message));
        if (e is TaltalinProgrammingServiceException)
        {
          // Don't wrap exceptions twice
          throw;
        }
        // Any other failure becomes RECEIVING_DATA_FAILED, keeping the original as the inner
        // exception.
        throw new TaltalinProgrammingServiceException(CloudProErrorCode.RECEIVING_DATA_FAILED, e.Message, e);
      }
    }

    public async Task StopProgrammingService()
    {
      try
      {
        // Runs with no cancellation token; a BluetoothException is logged and swallowed, while
        // other exceptions reach the caller.
        var result = await TaltalinProgrammingService.StopAsync(_side, CancellationToken.None);
        Log(LogLevel.Information, $"Programming service for {Side} HI [{_id}] stopped, status: {result}");
      }
      catch (BluetoothException ex)
      {
        Log(LogLevel.Information, "Exception occurred", GetBleWrapperExceptionsDetails(ex));
      }
    }

    public void SubscribeToConnectionStateChanged()
    {
      // Each call adds the handler again, so subscribing twice without unsubscribing delivers
      // every event to it twice.
      _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
    }

    public void UnsubscribeFromConnectionStateChanged()
    {
      _hearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStatusChanged;
    }

    private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
    {
      // The device state raises events for both sides, so events for the other side are ignored.
      if (e.Side != _side)
      {
        return;
      }

      Log(LogLevel.Information, $"{nameof(ConnectionStatus)} of {Side} HI [{_id}] changed: {e.ConnectionStatus}");
      // Only a change to Connected triggers any work; other statuses are just logged.
      if (e.ConnectionStatus != ConnectionStatus.Connected)
      {
        return;
      }

      // Wakes a pending WaitForHearingAidToConnect, whose Connect then runs Init itself; otherwise
      // the service is restarted here.
      if (_connectionTaskCompletionSource?.TrySetResult(true) == true)
      {
        return;
      }
      // Reached when no wait is pending or the completion source has already completed, since
      // TrySetResult then returns false.
      InitOnConnectionStatusChanged();
    }

    private async Task<bool> Connect(CancellationToken token)
    {
      Log(LogLevel.Information, "private START");

      var successful = await WaitForHearingAidToConnect(token);

      Log(LogLevel.Information, "private END", CreateDictionaryWith(LogKeyResult, successful.ToString(CultureInfo.InvariantCulture)));

      Log(LogLevel.Information, $"Connect successful? {successful}.", CreateDictionaryWith(LogKeyDetails, _hearingSystem.ToString(_side)));

      return successful;
    }

    [ExcludeFromCodeCoverage]
    private async Task<bool> WaitForHearingAidToConnect(CancellationToken cancellationToken)
    {
      // An already-connected aid returns at once, without creating a completion source or
      // registering on the token.
      if (IsConnected)
      {
        Log(LogLevel.Information, "Is already connected.", CreateDictionaryWith(LogKeyDetails, _hearingSystem.ToString(_side)));
        Log(LogLevel.Information, "private END", CreateDictionaryWith(LogKeyResult, "True"));
        return true;
      }
      // On cancellation, the wait finishes with the status at that moment, so a link that comes up
      // just as time runs out still counts as connected.
      cancellationToken.Register(() =>
      {
        Log(LogLevel.Information, "Waiting for hearing aid to reconnect timed out.", CreateDictionaryWith(LogKeyDetails, _hearingSystem.ToString(_side)));
        _connectionTaskCompletionSource?.TrySetResult(ConnectionStatus == ConnectionStatus.Connected);
      });
      // A fresh source for each wait; the status handler completes it with true when this side
      // reports Connected.
      _connectionTaskCompletionSource = new TaskCompletionSource<bool>();
      return await _connectionTaskCompletionSource.Task;
    }

    private void InitOnConnectionStatusChanged()
    {
      try
      {
        // Held only for the high-performance check, so that check cannot interleave with a running
        // Init.
        _initSemaphoreSlim.Wait();
        if (_hearingSystem.GetHighPerformanceState(Side) == HighPerformanceState.Active)
        {
          Log(LogLevel.Information, "- HighPerformanceState - Active already.");
          return;
        }
      }
      finally
      {
        _initSemaphoreSlim.Release();
      }

      // The semaphore was already released because Init acquires it itself. Init runs with no
      // cancellation token, and its task is discarded, so its result and any exception are not
      // observed here.
      _ = Init(default);
    }

    private async Task<bool> Init(CancellationToken token)
    {
      StartResult startResult = null;
      var semaphoreAcquired = false;
      try
      {
        Log(LogLevel.Information, $"START");
        // The Connect deadline can cancel this wait; that lands in the OperationCanceledException
        // catch and yields false.
        await _initSemaphoreSlim.WaitAsync(token);
        // Set only after the wait succeeds, so the finally never releases a slot this call did not
        // take; an extra release would exceed the maximum of one and throw SemaphoreFullException.
        semaphoreAcquired = true;
        try
        {
          // When a high-performance session is active, StopAsync runs first, so StartAsync is
          // always called on a stopped service.
          if (_hearingSystem.GetHighPerformanceState(Side) == HighPerformanceState.Active)
          {
            Log(LogLevel.Information, "- HighPerformanceState - Active");
            var stopResult = await TaltalinProgrammingService.StopAsync(_side, token);
            Log(LogLevel.Information, $"- {nameof(TaltalinProgrammingService)}.{nameof(TaltalinProgrammingService.StopAsync)} - END, Result: {stopResult}");
          }

          Log(LogLevel.Information, $"- {nameof(TaltalinProgrammingService)}.{nameof(TaltalinProgrammingService.StartAsync)} - START");
          startResult = await TaltalinProgrammingService.StartAsync(_side, token, true);
          Log(LogLevel.Information, $"- {nameof(TaltalinProgrammingService)}.{nameof(TaltalinProgrammingService.StartAsync)} - END, Result: {startResult?.OpenResult}");
        }
        catch (BluetoothException bluetoothEx)
        {
          Log(LogLevel.Error, "Exception occurred", GetBleWrapperExceptionsDetails(bluetoothEx));

          // Only the not-supported case escapes, as BleHearingAidNotSupportedException; other
          // Bluetooth errors leave startResult null and the method returns false.
          if (bluetoothEx is TaltalinProgrammingServiceNotSupportedException)
          {
            throw new BleHearingAidNotSupportedException(_id);
          }
        }
        return startResult != null && startResult.OpenResult == OpenResult.Success;
      }
      catch (OperationCanceledException)
      {
        Log(LogLevel.Information, "- Init cancelled.");
        return false;
      }
      finally
      {
        if (semaphoreAcquired)
        {
          _initSemaphoreSlim.Release();
        }
      }
    }

    private void ThrowIfNotBonded()
    {
      if (_hearingSystem.DeviceState().GetBondState(_side) == BondState.NotBonded)
      {
        Log(LogLevel.Error, $"Not bonded: {_hearingSystem.ToString(_side)}");
        throw new BleHearingAidNotPairedException(_id);
      }
    }

    private Dictionary<string, string> GetBleWrapperExceptionsDetails(Exception ex)
    {
      // Supplies the Type, Message and HI ID dimensions attached to Bluetooth error logs.
      return new Dictionary<string, string>
      {
        { "Type", ex.GetType().ToString() },
        { "Message", ex.Message },
        { "HI ID", _id }
      };
    }

    private static IDictionary<string, string> CreateDictionaryWith(string key, string value)
    {
      return new Dictionary<string, string> { { key, value } };
    }

    private void Log(LogLevel logLevel, string message, IDictionary<string, string> properties = null, [CallerMemberName] string caller = null)
    {
      // CallerMemberName fills in the calling method, so a call from Connect on the left aid logs
      // "Left Connect START".
      var logMessage = $"{_side} {caller} {message}";
      _logger.LogWithCustomDimensions(logLevel, logMessage, properties);
    }

    [ExcludeFromCodeCoverage]
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    [ExcludeFromCodeCoverage]
    protected virtual void Dispose(bool disposing)
    {
      // Repeated calls return early; only the managed path disposes the semaphore.
      if (_disposed)
      {
        return;
      }

      if (disposing)
      {
        _initSemaphoreSlim.Dispose();
      }

      _disposed = true;
    }
  }
}
