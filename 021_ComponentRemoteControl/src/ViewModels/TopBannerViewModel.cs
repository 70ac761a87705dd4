/*
 * Keeps the home-view top banner in step with three features (NormeVan, the digital assistant and
 * mask mode) and runs the commands behind their shortcuts. The constructor builds the commands and
 * subscribes to provider, wellbeing, mask, assistant and program events, and Dispose detaches the
 * same set. Those events and Refresh feed the bindable flags, mostly through the UI thread
 * service. NavigatedTo loads the assistant icon and then calls Refresh. Mask mode availability is
 * recomputed under a single-slot semaphore, and the mask enable state and mode are read only when
 * that check passes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using AsyncAwaitBestPractices.MVVM;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Enums;
using Component.RemoteControl.Helpers.EventArgs;
using Component.RemoteControl.Models;
using Component.Wellbeing.Abstractions.Interfaces;
using Component.Wellbeing.Abstractions.Models;
using Component.Contracts;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Abstractions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;

namespace Component.RemoteControl.ViewModels;

#nullable enable
/// <summary>
/// Banner on the remote-control home view with shortcuts to normevan, the digital assistant
/// and mask mode. It stays visible while any of the three is available.
/// </summary>
internal sealed class TopBannerViewModel : HomeViewChildViewModel, IDisposable
{
     private readonly IWellbeingComponentStateHandler _wellbeingComponentStateHandler;
     private readonly ILocalizationService _localizationService;
     private readonly IConfigurationService _configurationService;
     private readonly IUiThreadService _uiThreadService;
     private readonly IMaskService _maskService;
     private readonly IRemoteControlClientFeatureHelper _remoteControlClientFeatureHelper;
     private readonly ICrosVolumeService _crosVolumeService;
     private readonly IDigitalAssistantProActivityUsage _digitalAssistantProActivityUsage;
     private readonly ITopBannerViewModelHelper _topBannerViewModelHelper;
     /// <summary>
     /// Created with an initial count of one, so only one UpdateMaskModeAvailability runs at a
     /// time. Dispose disposes it, which is why that method tolerates ObjectDisposedException once
     /// disposal has started.
     /// </summary>
     private readonly SemaphoreSlim _semaphoreSlim;

     private MaskMode _maskMode;
     private bool _isMaskModeEnabled;
     private bool _isNormeVanAvailable;
     private bool _isDigitalAssistantAvailable;
     private bool _isMaskModeAvailable;
     private bool _hasDaNeverUsed;
     /// <summary>
     /// Set first thing in Dispose. UpdateMaskModeAvailability reads it on entry and in its
     /// exception filters.
     /// </summary>
     private bool _disposed;
     private string? _digitalAssistantIcon;

     /// <summary>
     /// Has no field of its own, so each of the three availability setters raises its change notice
     /// by hand. Without that, a binding on the banner's visibility would never update.
     /// </summary>
     public bool IsBannerVisible => IsNormeVanAvailable || IsDigitalAssistantAvailable || IsMaskModeAvailable;

     public bool IsNormeVanAvailable
     {
          get => _isNormeVanAvailable;
          set
          {
               Set(ref _isNormeVanAvailable, value);
               OnPropertyChanged(nameof(IsBannerVisible));
          }
     }

     public string? DigitalAssistantIcon
     {
          get => _digitalAssistantIcon;
          set => Set(ref _digitalAssistantIcon, value);
     }

     public bool IsDigitalAssistantAvailable
     {
          get => _isDigitalAssistantAvailable;
          set
          {
               Set(ref _isDigitalAssistantAvailable, value);
               OnPropertyChanged(nameof(IsBannerVisible));
          }
     }

     /// <summary>
     /// Written both by the never-used indicator event and by Refresh.
     /// </summary>
     public bool HasDaNeverUsed
     {
          get => _hasDaNeverUsed;
          set => Set(ref _hasDaNeverUsed, value);
     }

     public bool IsMaskModeAvailable
     {
          get => _isMaskModeAvailable;
          set
          {
               Set(ref _isMaskModeAvailable, value);
               OnPropertyChanged(nameof(IsBannerVisible));
          }
     }

     public MaskMode MaskMode
     {
          get => _maskMode;
          set => Set(ref _maskMode, value);
     }

     /// <summary>
     /// Separate from IsMaskModeAvailable: it is true only when the mask service reports
     /// MaskEnableStatus.Enable, and false for any other status.
     /// </summary>
     public bool IsMaskModeEnabled
     {
          get => _isMaskModeEnabled;
          set => Set(ref _isMaskModeEnabled, value);
     }

     /// <summary>
     /// Marked null! because InitializeCommands assigns all three from the constructor rather than
     /// here.
     /// </summary>
     public IAsyncCommand MaskModeCommand { get; private set; } = null!;
     public IAsyncCommand DigitalAssistantCommand { get; private set; } = null!;
     public IAsyncCommand NormeVanCommand { get; private set; } = null!;

     public TopBannerViewModel(IWellbeingComponentStateHandler wellbeingComponentStateHandler,
          ILocalizationService localizationService,
          IConfigurationService configurationService,
          IUiThreadService uiThreadService,
          IMaskService maskService,
          IRemoteControlClientFeatureHelper remoteControlClientFeatureHelper,
          IHearingSystemProvider hearingSystemProvider,
          IProgramService programService,
          ILogger<TopBannerViewModel> logger,
          ICrosVolumeService crosVolumeService,
          ITopBannerViewModelHelper topBannerViewModelHelper,
          IDigitalAssistantProActivityUsage digitalAssistantProActivityUsage)
          : base(hearingSystemProvider, programService, logger)
     {
          _wellbeingComponentStateHandler = wellbeingComponentStateHandler;
          _localizationService = localizationService;
          _configurationService = configurationService;
          _uiThreadService = uiThreadService;
          _maskService = maskService;
          _remoteControlClientFeatureHelper = remoteControlClientFeatureHelper;
          _crosVolumeService = crosVolumeService;
          _topBannerViewModelHelper = topBannerViewModelHelper;
          _digitalAssistantProActivityUsage = digitalAssistantProActivityUsage;
          _semaphoreSlim = new SemaphoreSlim(1);

          InitializeCommands();
          RegisterToEvents();
     }

     private void InitializeCommands()
     {
          NormeVanCommand = new AsyncCommand(OnNormeVanCommandTriggeredAsync);
          MaskModeCommand = new AsyncCommand(OnMaskModeToggle);
          DigitalAssistantCommand = new AsyncCommand(OnDigitalAssistantUpdated);
     }

     private void RegisterToEvents()
     {
          // Device-level Bluetooth handlers are attached only when Bluetooth is available, and
          // Dispose checks the same condition before detaching them. The provider's hearing-system
          // change event is subscribed in every case, so a later switch of system is still caught.
          if (HearingSystemProvider.BluetoothAvailable)
          {
               RegisterBluetoothEvents();
          }

          HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
          _wellbeingComponentStateHandler.IsActiveChanged += OnWellbeingIsActiveChanged;
          _maskService.MaskEnableStateChanged += OnMaskEnableStateChanged;
          _maskService.MaskModeStateChanged += OnMaskModeStateChanged;
          _maskService.MaskModeStateChangedByUser += OnMaskModeStateChangedByUser;
          _remoteControlClientFeatureHelper.NotifyDigitalAssistantVisibility += OnDigitalAssistantVisibilityChanged;
          _digitalAssistantProActivityUsage.ShouldShowNeverUsedIndicatorChangedEvent += OnShouldShowNeverUsedIndicatorChanged;

          ProgramService.ProgramChangedByUser += OnProgramChangedByUser;
     }

     private void OnShouldShowNeverUsedIndicatorChanged(object sender, ShouldShowNeverUsedIndicatorChangedEventArgs e)
     {
          // Set on whatever thread raised the event, unlike the wellbeing and mask updates, which
          // go through the UI thread service.
          HasDaNeverUsed = e.ShouldShowNeverUsedIndicator;
     }

     private void OnDigitalAssistantVisibilityChanged(object sender, DigitalAssistantEventArgs e)
     {
          IsDigitalAssistantAvailable = e.IsVisible;
     }

     private void RegisterBluetoothEvents()
     {
          SafeRegisterBluetoothEvents(() =>
          {
               // Attaches to the BleHearingSystem property rather than an argument, so callers
               // rely on that property already pointing at the current system.
               BleHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStateChanged;
               BleHearingSystem.Program().Changed += OnProgramChanged;
          });
     }

     private void UnRegisterBluetoothEvents(IHearingSystem bleHearingSystem)
     {
          SafeUnregisterBluetoothEvents(() =>
          {
               bleHearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStateChanged;
               bleHearingSystem.Program().Changed -= OnProgramChanged;
          });
     }

     private void OnWellbeingIsActiveChanged(object sender, IsActiveChangedEventArgs args)
     {
          Logger.LogInformation(
               "OnWellbeingIsActiveChanged() - Previous State : {PreviousState} and New State : {NewState}"
               , args.PreviousState, args.NewState);

          // The UI-thread call is not awaited, so the handler returns before IsNormeVanAvailable
          // changes.
          _uiThreadService.ExecuteOnUiThread(() =>
          {
               IsNormeVanAvailable = args.NewState;
          });
     }

     private async void OnBleHearingSystemChanged(object? sender, BleHearingSystemChangedEventArgs args)
     {
          Logger.LogInformation("OnBleHearingSystemChanged(), Hearing system changed to {NewHearingSystem}",
               args.NewHearingSystem?.ToString());

          // With no new system there is nothing to attach to or query, so handlers are removed
          // from the old one and the flags keep their last values without a Refresh.
          if (args.NewHearingSystem == null)
          {
               UnRegisterBluetoothEvents(args.OldHearingSystem);
               return;
          }

          if (args.OldHearingSystem != null)
          {
               UnRegisterBluetoothEvents(args.OldHearingSystem);
          }

          RegisterBluetoothEvents();
          await Refresh();
     }

     private async void OnConnectionStateChanged(object? sender, ConnectionStatusChangedArgs e)
     {
          Logger.LogInformation("OnConnectionStateChanged(), Connection status changed to {ConnectionStatus}",
               e.ConnectionStatus);

          if (!HearingSystemProvider.BluetoothAvailable)
          {
               return;
          }

          // The transitional Connecting state is skipped. Every other status, such as connected or
          // disconnected, can change what the device supports and leads to a Refresh.
          if (e.ConnectionStatus == ConnectionStatus.Connecting)
          {
               return;
          }

          // Only the master side triggers a Refresh, so a report from each side of a pair causes
          // one refresh rather than two.
          if (e.Side == HearingSystemProvider.MasterSide)
          {
               await Refresh();
          }
     }

     private async void OnProgramChanged(object? sender, ProgramInfoChangedArgs args)
     {
          Logger.LogInformation("OnProgramChanged() : With Program : {ProgramId} and Side : {Side}", args.ProgramId, args.Side);
          // A program change affects only mask mode availability, so the master side recomputes
          // that alone instead of running a full Refresh.
          if (args.Side == HearingSystemProvider.MasterSide)
          {
               await UpdateMaskModeAvailability();
          }
     }

     private async void OnProgramChangedByUser(object sender, ProgramInfoChangedArgs e)
     {
          // When the master side is connected over Bluetooth, program changes reach
          // OnProgramChanged through the device handler, so this path returns to avoid a second
          // availability update.
          if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
          {
               return;
          }

          await UpdateMaskModeAvailability();

          Logger.LogInformation("Program changed to {ProgramId} by user", e.ProgramId);
     }

     private async Task OnDigitalAssistantUpdated()
     {
          await _remoteControlClientFeatureHelper.OpenDigitalAssistantAsync();
     }

     private async Task OnNormeVanCommandTriggeredAsync()
     {
          await _remoteControlClientFeatureHelper.OpenNormeVanAsync();
     }

     private async Task OnMaskModeToggle()
     {
          try
          {
               // Passes default, so the limitation check cannot be cancelled.
               var modeLimitations =
                    await _maskService.CanBeEnabledAsync(default);
               // Streaming is the one limitation that gets a user-facing dialog. Any other value
               // besides None is only logged before the toggle is dropped.
               if (modeLimitations is ModeLimitations.StreamingOngoing)
               {
                    await ShowStreamingOngoingDialog();
                    return;
               }

               if (modeLimitations is not ModeLimitations.None)
               {
                    Logger.LogInformation("Can't toggle Mask Mode because modeLimitations is {ModeLimitations}", modeLimitations);
                    return;
               }
          }
          catch (AppBaseException e)
          {
               Logger.LogError(e, "AppBaseException at - OnMaskModeToggle()");
               return;
          }

          if (await IsMaskModeDialogShown())
          {
               await ToggleMaskMode();
          }
          else
          {
               // On the first toggle the local mode is set to Auto before the info dialog. Once
               // the UI thread has applied it, the ToggleMaskMode that follows writes Restricted.
               UpdateMaskMode(MaskMode.Auto);
               await ShowMaskModeDialog();
               await ToggleMaskMode();
          }
     }

     private Task<bool> ToggleMaskMode()
     {
          // The write goes only to the service and leaves the local MaskMode unchanged. For
          // example, Auto writes Restricted, while Restricted or any other value writes Auto. The
          // displayed mode changes only through UpdateMaskMode.
          var maskMode = MaskMode == MaskMode.Auto ? MaskMode.Restricted : MaskMode.Auto;
          return _maskService.WriteAsync(maskMode, default);
     }

     private void UpdateMaskMode(MaskMode maskMode)
     {
          Logger.LogInformation("UpdateMaskMode() - {MaskMode}", maskMode);
          // Not awaited, so callers continue before MaskMode holds the new value.
          _uiThreadService.ExecuteOnUiThread(() => { MaskMode = maskMode; });
     }

     private void OnMaskModeStateChanged(object sender, MaskModeChangedArgs e)
     {
          Logger.LogInformation("OnMaskModeStateChanged() - {Mode} for side {Side}", e.Mode, e.Side);
          UpdateMaskMode(e.Mode);
     }

     private void OnMaskModeStateChangedByUser(object? sender, MaskModeChangedArgs e)
     {
          // Same guard as OnProgramChangedByUser. While the master side is connected over
          // Bluetooth, mode changes are taken from OnMaskModeStateChanged only.
          if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
          {
               return;
          }

          Logger.LogInformation("OnMaskModeStateChangedByUser : Mask Mode changed to {Mode} by user", e.Mode);
          UpdateMaskMode(e.Mode);
     }

     private void OnMaskEnableStateChanged(object? sender, MaskEnableStatusChangedEventArgs args)
     {
          UpdateMaskModeEnableStatus(args.MaskEnableStatus);
     }

     private Task<bool> ShowStreamingOngoingDialog()
     {
          var message = _localizationService.GetLocalizedString("MaskMode_OngoingStreaming_Error_Text");
          var title = _localizationService.GetLocalizedString("OngoingStreaming_Error_Title");
          var neutralButton = _localizationService.GetLocalizedString("Ok");

          // Same alert helper as the mask info dialog, passed an empty string in the last argument
          // where that dialog passes an image name.
          return _topBannerViewModelHelper.CreateAlert(message, title, neutralButton, null, "");
     }

     private Task<bool> IsMaskModeDialogShown()
     {
          // Reads the flag that ShowMaskModeDialog stores after its alert, so the info dialog
          // appears before the first toggle and is skipped on later toggles.
          return _configurationService.GetConfiguration<bool>(InternalConfigurationKeys.IsMaskModeDialogShown);
     }

     private async Task UpdateMaskModeAvailability()
     {
          // Once Dispose has run, the semaphore may already be disposed, so the method leaves
          // early.
          if (_disposed)
          {
               return;
          }

          try
          {
               await _semaphoreSlim.WaitAsync();
               // Mask mode counts as available only when the Cros volume service is not supported
               // and the mask feature is. If Cros is supported, the result is false and the mask
               // service is never asked. If Cros is not supported and the mask feature is, the
               // result is true.
               var isMaskModeAvailable = !(await _crosVolumeService.IsSupportedAsync());
               if (isMaskModeAvailable)
               {
                    isMaskModeAvailable = await _maskService.IsFeatureSupportedAsync(default);
               }
               
               Logger.LogInformation("UpdateMaskModeAvailability, Is Mask Mode Available? : {IsMaskModeAvailable}", isMaskModeAvailable);
                    
               // Awaited, so Refresh reads IsMaskModeAvailable only after this value has been
               // applied.
               await _uiThreadService.ExecuteOnUiThread(() => { IsMaskModeAvailable = isMaskModeAvailable; });
          }
          catch (ObjectDisposedException) when (_disposed)
          {
               // Disposed while waiting; nothing left to update.
          }
          finally
          {
               try
               {
                    // Released in finally, so the slot is freed even when a query throws. The
                    // inner catch handles a semaphore that Dispose has already disposed.
                    _semaphoreSlim.Release();
               }
               catch (ObjectDisposedException) when (_disposed)
               {
               }
          }
     }

     private void UpdateMaskModeEnableStatus(MaskEnableStatus maskEnableStatus)
     {
          Logger.LogInformation("UpdateMaskModeEnableStatus() - {MaskEnableStatus}", maskEnableStatus);

          _uiThreadService.ExecuteOnUiThread(() =>
          {
               IsMaskModeEnabled = maskEnableStatus == MaskEnableStatus.Enable;
          });
     }

     private async Task ShowMaskModeDialog()
     {
          var message = _localizationService.GetLocalizedString("MaskModeInfoDialog_Message");
          var title = _localizationService.GetLocalizedString("MaskModeInfoDialog_Title");
          var neutralButton = _localizationService.GetLocalizedString("Ok");

          // The alert is awaited before the flag is stored. If the alert task fails, the flag
          // stays false and the dialog shows again on the next toggle.
          await _topBannerViewModelHelper.CreateAlert(message, title, neutralButton, null, "connection_info_grey.png");

          await _configurationService.SetConfiguration(InternalConfigurationKeys.IsMaskModeDialogShown, true);
     }

     private async Task FetchAndUpdateMaskModeState()
     {
          // The mode is read asynchronously from the service, while the enable state below is read
          // synchronously.
          var maskMode = await _maskService.GetAsync(default);
          UpdateMaskMode(maskMode);
     }

     private void FetchAndUpdateMaskModeEnableState()
     {
          var maskEnableStatus = _maskService.GetMaskEnableState();
          UpdateMaskModeEnableStatus(maskEnableStatus);
     }

     /// <summary>
     /// Availability is computed first because the mask enable state and mode are fetched only when
     /// mask mode is available. This avoids querying a device that lacks the feature. The other
     /// flags are set through the UI thread service, so Refresh may run on any thread.
     /// </summary>
     public override async Task Refresh()
     {
          await UpdateMaskModeAvailability();

          // Reads the value that UpdateMaskModeAvailability has just applied on the UI thread.
          if (IsMaskModeAvailable)
          {
               FetchAndUpdateMaskModeEnableState();
               await FetchAndUpdateMaskModeState();
          }

          // The three queries run one after another, and their results are applied together in a
          // single UI-thread call.
          var isNormeVanAvailable = await _wellbeingComponentStateHandler.IsActive();
          var isDigitalAssistantAvailable = await _remoteControlClientFeatureHelper.IsDigitalAssistantSupported();
          var hasDaNeverUsed = await _digitalAssistantProActivityUsage.HasDaNeverBeenUsed();

          await _uiThreadService.ExecuteOnUiThread(() =>
          {
               IsNormeVanAvailable = isNormeVanAvailable;
               IsDigitalAssistantAvailable = isDigitalAssistantAvailable;
               HasDaNeverUsed = hasDaNeverUsed;
          });
     }

     public override async Task NavigatedTo()
     {
          // Loaded before Refresh, so the icon is in place by the time Refresh may show the
          // assistant shortcut.
          DigitalAssistantIcon = await _topBannerViewModelHelper.GetDigitalAssistantIcon();
          await Refresh();
     }

     /// <summary>
     /// Sets the disposed flag, detaches the event handlers and then disposes the semaphore.
     /// Availability updates that start afterwards return early.
     /// </summary>
     public void Dispose()
     {
          _disposed = true;

          // Mirrors the condition checked before registration, so device handlers are detached
          // only when they could have been attached.
          if (HearingSystemProvider.BluetoothAvailable)
          {
               UnRegisterBluetoothEvents(BleHearingSystem);
          }

          HearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
          _wellbeingComponentStateHandler.IsActiveChanged -= OnWellbeingIsActiveChanged;
          _maskService.MaskEnableStateChanged -= OnMaskEnableStateChanged;
          _maskService.MaskModeStateChanged -= OnMaskModeStateChanged;
          _maskService.MaskModeStateChangedByUser -= OnMaskModeStateChangedByUser;
          _remoteControlClientFeatureHelper.NotifyDigitalAssistantVisibility -= OnDigitalAssistantVisibilityChanged;
          _digitalAssistantProActivityUsage.ShouldShowNeverUsedIndicatorChangedEvent -= OnShouldShowNeverUsedIndicatorChanged;
          ProgramService.ProgramChangedByUser -= OnProgramChangedByUser;

          // Disposed after the handlers are detached, so no new event can start a wait on it. A
          // call already waiting ends in ObjectDisposedException, which the _disposed filter
          // absorbs.
          _semaphoreSlim.Dispose();
     }
}
