/*
 * Keeps a per-side configuration checksum for the hearing instruments and reports changes to it.
 * The checksum is cached as a hearing-instrument parameter keyed by side and device GUID. When the
 * cache is out of date, it is read from the device: first through the config-file protocol as a
 * 4-byte CRC, otherwise as the FAPI transaction counter. FAPI transaction-counter events overwrite
 * the cached value, and a disconnect resets it to an invalid marker. Each write goes through the
 * parameter checker, and Changed is raised only when the checker stored the value and the value is
 * positive.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Configuration;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
   /// <summary>
   /// Subscribes to device events in its constructor, so one instance tracks both sides for the
   /// lifetime of the hearing system it is given.
   /// </summary>
   internal class ChecksumExtension : IChecksumExtension
   {
      /// <summary>
      /// All bits set, so as an int this is -1; being non-positive, it is cached but never reported
      /// through Changed.
      /// </summary>
      private const int InvalidChecksum = unchecked((int) 0xFFFFFFFF);
      private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
      private readonly IHearingSystemInternal _hearingSystem;

      public ChecksumExtension(IHearingSystemInternal hearingSystem,
                               IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
      {
         _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
         _hearingSystem = hearingSystem;

         // FAPI pushes new transaction counters here, so the cache can be refreshed without a read
         // request.
         _hearingSystem.Fapi().TransactionCounterChanged += OnFapiTransactionCounterChanged;
         // Disconnects are used to invalidate the cached value for the affected side.
         _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
      }

      public event EventHandler<ChecksumChangedArgs> Changed;

      /// <summary>
      /// Returns the cached checksum when the checker says it is current; otherwise reads it,
      /// caches it and returns it.
      /// </summary>
      public async ValueTask<int> GetAsync(Side side, CancellationToken cancellationToken)
      {
         side.ThrowIfUnknown();
         var key = HearingInstrumentParameterKeys.CurrentlyActiveChecksum(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
         var result = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);
         if (result.IsUpToDate)
            return result.Parameter.Value;

         // The config-file CRC is preferred over the FAPI counter when a side supports both
         // protocols.
         if (await _hearingSystem.Protocols.SupportsConfigFileProtocol(side, cancellationToken))
         {
            var result1 = await GetCrcAsync(side, cancellationToken);
            // The result is cached even when the read failed and returned InvalidChecksum.
            await SetValueAsync(side, result1, cancellationToken);
            return result1;
         }
         if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
         {
            var result1 = await GetTransactionCounterAsync(side, cancellationToken);
            await SetValueAsync(side, result1, cancellationToken);
            return result1;
         }
         // Reached when the side supports neither protocol, so nothing is cached.
         throw new Abstractions.Exceptions.OperationNotSupportedException("No protocol available that supports this operation.");
      }

      private async Task<int> GetCrcAsync(Side side,
                                          CancellationToken cancellationToken)
      {
         try
         {
            var rawResult = await _hearingSystem.GetDevice(side)
                                                .ReadAsync(GattServices.HiService.ConfigurationCheck.Characteristic, cancellationToken);
            // Only a payload of exactly four bytes can become an Int32; anything else is rejected
            // before conversion.
            if (rawResult.Data == null || rawResult.Data.Length != 4)
               throw new Shared.Abstractions.Exceptions.ValueIsInvalidException("CRC", rawResult.Data);
            // The bytes are reversed before conversion, so on a little-endian platform they are
            // read most-significant first: 00 00 01 02 gives 258.
            return BitConverter.ToInt32(rawResult.Data.Reverse().ToArray(), 0);
         }
         catch (Abstractions.Exceptions.HearingAidNotConnectedException)
         {
            // Connection and Bluetooth-off errors reach the caller; every other failure is logged
            // below and becomes InvalidChecksum.
            throw;
         }
         catch (Abstractions.Exceptions.BluetoothDisabledException)
         {
            throw;
         }
         catch (Exception exception)
         {
            Log.Exception(exception, null, LogChannels.Debug);
            return InvalidChecksum;
         }
      }

      private async Task<int> GetTransactionCounterAsync(Side side,
                                                         CancellationToken cancellationToken)
      {
         try
         {
            // The transaction counter stands in as the checksum on devices that have only FAPI.
            return await _hearingSystem.Fapi().GetTransactionCounterAsync(side, cancellationToken);
         }
         catch (Abstractions.Exceptions.HearingAidNotConnectedException)
         {
            throw;
         }
         catch (Abstractions.Exceptions.BluetoothDisabledException)
         {
            throw;
         }
         catch (Exception exception)
         {
            Log.Exception(exception, null, LogChannels.Debug);
            // A failed counter read yields -1, which GetAsync still caches.
            return InvalidChecksum;
         }
      }

      private async void OnConnectionStatusChanged(object sender,
                                                   ConnectionStatusChangedArgs e)
      {
         if (e.ConnectionStatus != ConnectionStatus.Disconnected)
            return;
         // CancellationToken.None is used because no caller is waiting on this event handler.
         await SetValueAsync(e.Side, InvalidChecksum, CancellationToken.None);
      }

      private async void OnFapiTransactionCounterChanged(object sender,
                                                         TransactionCounterChangedArgs e)
      {
         // The counter carried by the event is stored as the new checksum for that side.
         await SetValueAsync(e.Side, e.Checksum, CancellationToken.None);
      }

      private async Task SetValueAsync(Side side,
                                       int crc,
                                       CancellationToken cancellationToken)
      {
         side.ThrowIfUnknown();
         // Whether anything is logged or raised depends on the checker reporting that it stored
         // the value.
         var wasStored = await StoreValueAsync(crc, side, cancellationToken);
         if (!wasStored)
            return;

         Log.Message($"checksum is set to {crc}.", _hearingSystem.ToString(side));

         // Zero and negative values, including InvalidChecksum after a disconnect, are stored
         // silently without notifying listeners.
         if (crc > 0 && Changed != null)
         {
            foreach (var listener in Changed.GetInvocationList())
               Log.Message($"Invoking {listener.Target} with {side} Side and value {crc}", _hearingSystem.ToString(side));
            Changed.InvokeAsFireAndForget(this, new ChecksumChangedArgs(side, crc));
         }
      }

      private async Task<bool> StoreValueAsync(int checksum,
                                               Side side,
                                               CancellationToken cancellationToken)
      {
         var devicekey = HearingInstrumentParameterKeys.CurrentlyActiveChecksum(side,
                                                                                _hearingSystem.DiscoveryInformation()
                                                                                              .GetGuid(side));
         // The same checksum is passed for both constructor arguments.
         var val = new HearingInstrumentParameter<int>(checksum, checksum);
         return await _hearingInstrumentParameterChecker.SetValueAsync(devicekey, val, cancellationToken);
      }
   }
}
