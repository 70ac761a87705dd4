/*
 * Builds and owns the left and right hearing-aid wrappers for the hearing system the provider
 * currently exposes. Initialize creates a wrapper for each side the system has and re-registers
 * connection-status handlers on the system and on each wrapper. It also derives the monaural and
 * binaural flags from discovery information. Cleanup reverses this by unregistering handlers,
 * asking each wrapper to stop its programming service, and clearing the flags and wrappers so
 * Initialize can build a fresh set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Component.CloudProMobile.BleHearingAidAccess.Exceptions;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using IHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;
using Component.Core.Logging;
using Microsoft.Extensions.DependencyInjection;

namespace Component.CloudProMobile.BleHearingAidAccess
{
  /// <summary>
  /// Represents the main BleHearingAidAccess-Component to simplify interaction with BleHearingsystem
  /// </summary>
  public class BleHearingAidAccess : IBleHearingAidAccess
  {
    private readonly ILogger _logger;
    private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
    private readonly IAdapter _bleAdapter;
    /// <summary>
    /// Handed to every BleHearingAid created in Initialize.
    /// </summary>
    private readonly ILogger<BleHearingAid> _bleHearingAidLogger;

    /// <summary>
    /// Initializes a new instance of the <see cref="BleHearingAidAccess"/> class
    /// </summary>
    /// <param name="logger">Logger</param> 
    /// <param name="bleHearingSystemProvider">BleHearingSystemProvider</param>
    /// <param name="bleAdapter">Ble Adapter</param>
    public BleHearingAidAccess(ILogger<BleHearingAidAccess> logger,
      ILogger<BleHearingAid> bleHearingAidLogger,
      IBleHearingSystemProvider bleHearingSystemProvider,
      IAdapter bleAdapter)
    {
      _logger = logger;
      _bleHearingAidLogger = bleHearingAidLogger;
      _bleHearingSystemProvider = bleHearingSystemProvider;
      _bleAdapter = bleAdapter;
    }

    public IBleHearingAid Left { get; private set; }

    public IBleHearingAid Right { get; private set; }

    public bool IsMonauralLeft { get; private set; }

    public bool IsMonauralRight { get; private set; }

    public bool IsBinaural { get; private set; }

    public bool IsBluetoothAvailable => _bleAdapter.BluetoothAvailable;

    /// <summary>
    /// Indicates whether or not ble is on
    /// </summary>
    /// <returns>True if on, false otherwise</returns>
    [ExcludeFromCodeCoverage]
    public async Task<bool> IsBluetoothOn()
    {
      // Bluetooth errors and cancellation are both reported as false, the same result as an
      // adapter that is off.
      try
      {
        return await _bleAdapter.IsBluetoothTurnedOnAsync();
      }
      catch (BluetoothException)
      {
        return false;
      }
      catch (OperationCanceledException)
      {
        return false;
      }
    }

    /// <summary>
    /// Clean-up of BHA class to be able to connect to a different hearing aid
    /// If disconnect has ever been called, Clean-up needs to be called before reconnecting.
    /// </summary>
    public void Cleanup()
    {
      // Handlers are removed while Left and Right are still set, because after nulling them the
      // wrappers' handlers could no longer be reached.
      UnsubscribeFromConnectionStatusChanged();

      // Stop Taltalin Programming anyway before releasing the references to Taltalin Service.
      Left?.StopProgrammingService();
      Right?.StopProgrammingService();

      // The stop calls above are not awaited, so the wrappers are released while their stops may
      // still be running; a BluetoothException there is only logged by the wrapper.
      IsMonauralLeft = false;
      IsMonauralRight = false;
      IsBinaural = false;
      Right = null;
      Left = null;
      LogAndPopulate(LogLevel.Information, nameof(Cleanup) + " called");
    }

    private void SubscribeToConnectionStatusChanged()
    {
      // A missing hearing system skips the system-level handler but still lets any existing
      // wrappers subscribe.
      var hearingSystem = _bleHearingSystemProvider.BleHearingSystem;
      if (hearingSystem != null)
      {
        hearingSystem.DeviceState().ConnectionStatusChanged += BleHearingAidAccess_ConnectionStatusChanged;
      }
      Left?.SubscribeToConnectionStateChanged();
      Right?.SubscribeToConnectionStateChanged();
    }

    private void UnsubscribeFromConnectionStatusChanged()
    {
      var hearingSystem = _bleHearingSystemProvider.BleHearingSystem;
      if (hearingSystem != null)
      {
        hearingSystem.DeviceState().ConnectionStatusChanged -= BleHearingAidAccess_ConnectionStatusChanged;
      }
      Left?.UnsubscribeFromConnectionStateChanged();
      Right?.UnsubscribeFromConnectionStateChanged();
    }

    public void Initialize()
    {
      LogAndPopulate(LogLevel.Information, "START");
      var hearingSystem = _bleHearingSystemProvider.BleHearingSystem;
      // With no hearing system, or with no programming service below, Initialize returns before
      // creating wrappers or changing the flags.
      if (hearingSystem == null)
      {
        LogAndPopulate(LogLevel.Information, "No selected hearing system found");
        return;
      }
      var discoveryInformation = hearingSystem.DiscoveryInformation();
      var taltalinProgrammingService = hearingSystem.TaltalinProgrammingService();
      if (taltalinProgrammingService == null)
      {
        _logger.LogInformation("No programming service manager found");
        return;
      }

      var isLeftSide = hearingSystem.HasSide(Side.Left);
      var isRightSide = hearingSystem.HasSide(Side.Right);

      if (isLeftSide)
      {
        Left = new BleHearingAid(hearingSystem, Side.Left, _bleHearingAidLogger);
        LogAndPopulate(LogLevel.Information, "Left hearing aid found");
      }
      if (isRightSide)
      {
        Right = new BleHearingAid(hearingSystem, Side.Right, _bleHearingAidLogger);
        LogAndPopulate(LogLevel.Information, "Right hearing aid found");
      }

      // Removing before adding keeps the system handler and the current wrappers' handlers
      // registered once when Initialize runs again; removing a handler that was never added does
      // nothing.
      UnsubscribeFromConnectionStatusChanged();
      SubscribeToConnectionStatusChanged();

      // Monaural needs the side present and configured monaural, while binaural needs both sides
      // present and both configured binaural. A system with only a left aid configured monaural
      // gives IsMonauralLeft true, and IsMonauralRight and IsBinaural false.
      IsMonauralLeft = isLeftSide && discoveryInformation.IsConfiguredMonaural(Side.Left);
      IsMonauralRight = isRightSide && discoveryInformation.IsConfiguredMonaural(Side.Right);
      IsBinaural = isLeftSide && isRightSide && discoveryInformation.IsConfiguredBinaural(Side.Right) && discoveryInformation.IsConfiguredBinaural(Side.Left);

      LogAndPopulate(LogLevel.Information, "END", "",
        new Dictionary<string, string>
        {
          { nameof(IsBinaural), IsBinaural.ToString(CultureInfo.InvariantCulture) },
          { nameof(IsMonauralLeft), IsMonauralLeft.ToString(CultureInfo.InvariantCulture) },
          { nameof(IsMonauralRight), IsMonauralRight.ToString(CultureInfo.InvariantCulture) }
        });
    }

    /// <summary>
    /// Only logs at debug level, for status changes on either side; per-side reactions happen in
    /// each BleHearingAid.
    /// </summary>
    private void BleHearingAidAccess_ConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
    {
      var debugMsg = $"ConnectionStatus of selected hearing system changed: {e.ConnectionStatus}";
      _logger.LogDebug(debugMsg);
    }

    private void LogAndPopulate(LogLevel logLevel, string message, string details = null, IDictionary<string, string> properties = null, [CallerMemberName] string caller = null)
    {
      // Null details leaves a trailing space, as in "Initialize START ".
      var logMessage = $"{caller} {message} {details}";
      _logger.LogWithCustomDimensions(logLevel, logMessage, properties);
    }
  }
}
