/*
 * Reads and writes the CROS volume of each hearing instrument and raises Changed when the cached
 * per-side value changes. The current volume is cached in two fields, one per side. A read fills
 * its side once from the active-program-info data, and later active-program-info events refresh
 * that cache. A disconnect clears it, so the next read initializes it again. Reads and writes
 * first check, through the parameter checker, that the side is a CROS or BiCROS device. Writes
 * also check that the active program allows CROS streaming, then convert the volume for the
 * device's active-program-info version. They send it through the first available protocol of basic
 * control (major version 2 or higher), advanced control or FAPI, and update the cache only on
 * success.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
   /// <summary>
   /// Implements IProgramDependentFeature so that it can pass itself to
   /// ActiveProgramInfo.InitializeAsync.
   /// </summary>
   internal class CrosVolumeExtension : ICrosVolumeExtension, IProgramDependentFeature
   {
      private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
      private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
      private readonly IBasicCommandProtocol _basicCommandProtocol;
      private readonly ICrosVolumeConverter _crosVolumeConverter;
      private readonly Communication.Fapi.IFapiCommandProtocol _fapiCommandProtocol;
      private readonly IHearingSystemInternal _hearingSystem;
      private readonly IParameterChecker _parameterChecker;
      /// <summary>
      /// Null means no known value for that side, either not yet initialized or cleared by a
      /// disconnect.
      /// </summary>
      private IExtendedCrosVolume _leftCrosVolume;
      private IExtendedCrosVolume _rightCrosVolume;

      public CrosVolumeExtension(IHearingSystemInternal hearingSystem,
                                 IActiveProgramInfoProtocol activeProgramInfoProtocol,
                                 IAdvancedCommandProtocol advancedCommandProtocol,
                                 Communication.Fapi.IFapiCommandProtocol fapiCommandProtocol,
                                 IBasicCommandProtocol basicCommandProtocol,
                                 IParameterChecker parameterChecker,
                                 ICrosVolumeConverter crosVolumeConverter)
      {
         _activeProgramInfoProtocol = activeProgramInfoProtocol;
         _advancedCommandProtocol = advancedCommandProtocol;
         _fapiCommandProtocol = fapiCommandProtocol;
         _basicCommandProtocol = basicCommandProtocol;
         _parameterChecker = parameterChecker;
         _crosVolumeConverter = crosVolumeConverter;
         _hearingSystem = hearingSystem;

         // Program-info notifications keep the cached volumes current after the first
         // initialization.
         _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
         _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
      }

      public event EventHandler<CrosVolumeChangedArgs> Changed;

      public async ValueTask<ICrosVolume> GetAsync(Side side, CancellationToken cancellationToken)
      {
         side.ThrowIfUnknown();
         // IsBiCrosAsync is awaited first, so IsCrosAsync is only queried when the device is not
         // BiCROS.
         if (!await IsBiCrosAsync(side, cancellationToken) && !await IsCrosAsync(side, cancellationToken))
            throw new OperationNotSupportedException("Reading cros volume is not supported for a non Cros/BiCros device.");

         // Initialization happens at most once per connection, because it returns early when the
         // cache already holds a value.
         await InitializeAsync(cancellationToken, side);

         var volume = Get(side);
         // The cached extended volume is converted to the public ICrosVolume form.
         return _crosVolumeConverter.FromExtendedVolume(volume);
      }

      /// <summary>
      /// The maximum comes from the converter alone; the side is only validated, so both sides
      /// report the same value.
      /// </summary>
      public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
      {
         side.ThrowIfUnknown();
         var maxSteps = _crosVolumeConverter.GetMaxSteps();

         return new ValueTask<int>(maxSteps);
      }

      public async ValueTask<bool> IsBiCrosAsync(Side side, CancellationToken cancellationToken)
      {
         side.ThrowIfUnknown();
         // GetUpdatedConfigValue reads the BiCROS flag for this side, keyed by the device GUID.
         var isBiCrosDevice = await _parameterChecker.GetUpdatedConfigValue(_hearingSystem,
                                                                            HearingInstrumentParameterKeys.IsBiCros(side,
                                                                             _hearingSystem.DiscoveryInformation()
                                                                                           .GetGuid(side)),
                                                                            cancellationToken);
         Log.Message("Is " + (isBiCrosDevice ? "" : "not") + " BiCros device.", _hearingSystem.ToString(side));
         return isBiCrosDevice;
      }

      public async ValueTask<bool> IsCrosAsync(Side side, CancellationToken cancellationToken)
      {
         side.ThrowIfUnknown();
         var isCrosDevice = await _parameterChecker.GetUpdatedConfigValue(_hearingSystem,
                                                                          HearingInstrumentParameterKeys.IsCros(side,
                                                                           _hearingSystem.DiscoveryInformation()
                                                                                         .GetGuid(side)),
                                                                          cancellationToken);
         Log.Message("Is " + (isCrosDevice ? "" : "not") + " Cros device.", _hearingSystem.ToString(side));
         return isCrosDevice;
      }

      /// <summary>
      /// Returns true only if each targeted side reports a successful write.
      /// </summary>
      public async Task<bool> WriteAsync(ICrosVolume crosVolume, CancellationToken cancellationToken, ReceiverSide receiverSide)
      {
         switch (receiverSide)
         {
            case ReceiverSide.LeftSide:
            case ReceiverSide.RightSide:
               // This cast relies on LeftSide and RightSide having the same numeric values as
               // Side.Left and Side.Right.
               return await WriteAsync(crosVolume, (Side) receiverSide, cancellationToken);
            case ReceiverSide.Both:
               // Writes to all sides start together. If any of them throws, WhenAll rethrows that
               // exception; otherwise the result is false as soon as one side returned false.
               var tasks = _hearingSystem.Sides.Select(side => WriteAsync(crosVolume, side, cancellationToken)).ToList();
               await Task.WhenAll(tasks);
               return tasks.All(x => x.Result);
            default:
               throw new InvalidSideException(receiverSide);
         }
      }

      public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
      {
         side.ThrowIfUnknown();
         programId.ThrowIfUnknown();

         // An unknown program is reported as an invalid value rather than as unsupported.
         if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            throw new ValueIsInvalidException($"No information about program {programId} are available");

         // Whether CROS streaming is available is stored per program slot, so the program id is
         // converted to its slot info for the key.
         var isCrosSupported = await _parameterChecker.GetUpdatedConfigValue(_hearingSystem,
                                                                             HearingInstrumentParameterKeys.IsCrosStreamingAvailable(side,
                                                                              programId.ConvertToSlotInfo(),
                                                                              _hearingSystem.DiscoveryInformation()
                                                                                            .GetGuid(side)),
                                                                             cancellationToken);
         Log.Message($"Cros is {(isCrosSupported ? "" : "not")} enabled for {programId}.", _hearingSystem.ToString(side));
         return isCrosSupported;
      }

      internal IExtendedCrosVolume Get(Side side)
      {
         // Any side other than Left reads the right-side cache.
         return side == Side.Left ? _leftCrosVolume : _rightCrosVolume;
      }

      internal void Set(Side side, IExtendedCrosVolume value)
      {
         var previousValue = Get(side);
         // Skips the update and the event only when both values exist and match on Percentage and
         // SliderValue. A change in Position alone is therefore neither stored nor reported.
         if (previousValue != null && value != null
             && previousValue.Percentage == value.Percentage
             && previousValue.SliderValue == value.SliderValue)
            return;

         switch (side)
         {
            case Side.Left:
               _leftCrosVolume = value;
               break;
            case Side.Right:
               _rightCrosVolume = value;
               break;
         }

         // Clearing a side, as on disconnect, updates the field but does not raise Changed.
         if (value == null)
            return;

         Log.Message($"Cros Volume is set to {value}.", _hearingSystem.ToString(side));
         Changed.InvokeAsFireAndForget(this, new CrosVolumeChangedArgs(side, _crosVolumeConverter.FromExtendedVolume(value)));
      }

      private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
      {
         // A non-null cache means the side is already initialized.
         if (Get(side) != null)
            return;

         // ActiveProgramInfo prepares the program-info data for this side; when it reports
         // failure, the read fails instead of using stale data.
         var initialized = await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken);
         if (!initialized)
            throw new InitializationFailedException();

         var eventArgs = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
         // The current program-info id and data are decoded into the first cached volume, and Set
         // raises Changed for it.
         Set(side, _activeProgramInfoProtocol.ToCrosVolume(eventArgs.Id, eventArgs.Data));
      }

      private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
      {
         var side = args.Side;
         try
         {
            var previousValue = Get(side);
            var newValue = _activeProgramInfoProtocol.ToCrosVolume(args.Id, args.Data);
            // Only a Percentage change passes here, though Set also compares SliderValue.
            if (previousValue == null || previousValue.Percentage != newValue.Percentage)
            {
               Log.Message($"CROS volume changed from {previousValue?.ToString() ?? "null"} to {newValue}.",
                           _hearingSystem.ToString(side));
               Set(side, newValue);
            }
         }
         catch (Exception ex)
         {
            // Decoding errors are logged and ignored, so one bad notification leaves the previous
            // cached value in place.
            Log.Exception(ex, null, LogChannels.Debug, _hearingSystem.ToString(side));
         }
      }

      private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
      {
         if (e.ConnectionStatus != ConnectionStatus.Disconnected)
            return;
         // Clearing the cache forces GetAsync to initialize again after the next connection.
         Set(e.Side, null);
      }

      /// <summary>
      /// Checks the device type, then the active program's CROS support, then converts and
      /// validates the volume before choosing a protocol.
      /// </summary>
      private async Task<bool> WriteAsync(ICrosVolume crosVolume, Side side, CancellationToken cancellationToken)
      {
         try
         {
            if (!await IsBiCrosAsync(side, cancellationToken) && !await IsCrosAsync(side, cancellationToken))
               throw new OperationNotSupportedException("Writing cros volume is not supported for a non Cros/BiCros device.");

            // The program currently active on this side determines whether CROS volume may be
            // written.
            var programId = await _hearingSystem.Program().GetAsync(side, cancellationToken);
            if (!await IsSupportedAsync(side, programId, cancellationToken))
               throw new OperationNotSupportedException("Cros Volume is not supported");

            var activeProgramInfoVersion = await _hearingSystem.Protocols.GetActiveProgramInfoVersion(side);
            // The conversion depends on the active-program-info version, so different device
            // versions can receive different encodings of the same volume.
            var eCrosVolume = _crosVolumeConverter.FromVolume(crosVolume, activeProgramInfoVersion);
            // Validation runs before any write, so an out-of-range value is rejected by the
            // converter rather than sent to the device.
            _crosVolumeConverter.EnsureIsValid(eCrosVolume);

            Log.Message($"Write cros volume to {eCrosVolume}.", _hearingSystem.ToString(side));

            var currentVolume = Get(side);
            // When the device is already at the requested position, no command is sent; only the
            // cache is updated, which raises Changed only if Percentage or SliderValue differ.
            if (currentVolume != null && currentVolume.Position == eCrosVolume.Position)
            {
               Set(side, eCrosVolume);
               return true;
            }

            bool result;
            // Protocol priority: basic control version 2 or higher, then advanced control, then
            // FAPI.
            if ((await _hearingSystem.Protocols.GetBasicControlCommandInfoVersion(side, cancellationToken)).Major >= 2)
               result = await _basicCommandProtocol.WriteCrosVolumeAsync(eCrosVolume, _hearingSystem, side, cancellationToken);
            else if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
               result = await _advancedCommandProtocol.WriteCrosVolumeAsync(eCrosVolume, _hearingSystem, side, cancellationToken);
            else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
               result = await _fapiCommandProtocol.WriteCrosVolumeAsync(eCrosVolume, _hearingSystem, side, cancellationToken);
            else
               throw new OperationNotSupportedException("No protocol available that supports this operation.");

            // The cache is updated only after a successful write, so a failed write keeps
            // reporting the previous volume.
            if (result)
               Set(side, eCrosVolume);
            return result;
         }
         catch (OperationNotSupportedException)
         {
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
         catch (Exception ex)
         {
            Log.Exception(ex, header: _hearingSystem.ToString(side));
            return false;
         }
      }
   }
}
