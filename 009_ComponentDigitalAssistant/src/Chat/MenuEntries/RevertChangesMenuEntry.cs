/*
 * Restores hearing-system settings that were saved per fitting id, after the user confirms. Invoke
 * and InvokeAlertWithIcon each show a confirmation and then call ProcessRevertAction. That method
 * runs RevertSettings and records a tracking event. RevertSettings loads the saved dictionary,
 * matches it against the current digital assistant GUID and passes the match to
 * RevertToOriginalSettings, which programs the device and clears the change flags. Each failure
 * after confirmation either shows a 10-second dialog or, when nothing was saved, stays silent; all
 * of them yield false. The icon variant also stores that the revert was processed and may show a
 * follow-up alert.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Exceptions;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Structs;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.Domain.Model;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.TaskExtension;
using Tasks = System.Threading.Tasks.Task;

namespace Component.DigitalAssistant.Chat.MenuEntries;

public class RevertChangesMenuEntry : MenuEntry
{
    private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
    private readonly IHearingSystemAdapter _hearingSystemAdapter;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly ILogger _logger;
    private readonly ISyncInteractionService _syncInteractionService;
    private readonly ILocalizationService _localizationService;
    private readonly IConfigurationService _configurationService;
    private readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;
    private readonly IChatFacade _chatFacade;
    /// <summary>
    /// Shared by the three auto-dismissing dialogs, so each closes after 10 seconds.
    /// </summary>
    private readonly TimeSpan _alertTimeout = TimeSpan.FromSeconds(10);

    public RevertChangesMenuEntry(
        IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager,
        IHearingSystemAdapter hearingSystemAdapter,
        IFeatureTrackingService featureTrackingService,
        ILoggerProvider loggerProvider,
        ISyncInteractionService syncInteractionService,
        ILocalizationService localizationService,
        IConfigurationService configurationService,
        IDigitalAssistantClientAdapter didAssistantClientAdapter,
        IChatFacade chatFacade,
        string helperText) :
        base(LocalizationKeys.RevertChanges, helperText)
    {
        _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
        _hearingSystemAdapter = hearingSystemAdapter;
        _featureTrackingService = featureTrackingService;
        _logger = loggerProvider.CreateLogger(nameof(RevertChangesMenuEntry));
        _syncInteractionService = syncInteractionService;
        _localizationService = localizationService;
        _configurationService = configurationService;
        _digitalAssistantClientAdapter = didAssistantClientAdapter;
        _chatFacade = chatFacade;
    }

    /// <summary>
    /// Returns false when the user cancels, so SettingsMenu restarts the chat only after a
    /// confirmed and successful revert.
    /// </summary>
    public override async Task<bool> Invoke()
    {
        var revertSettingsValue = await ShowConfirmResetAlert();
        if (revertSettingsValue)
        {
            revertSettingsValue = await ProcessRevertAction();
        }
        return revertSettingsValue;
    }

    private async Task<bool> ProcessRevertAction()
    {
        // The tracking event is recorded after every attempt, whatever the revert result. It is
        // started without awaiting, so the result returns without waiting for tracking.
        var revertSettingsValue = await RevertSettings();
        var dataTrackingEvent = new DataTrackingEvent("RevertToHcpSettings");
        dataTrackingEvent.Add(DataTrackingFieldNames.UserReverted, true);
        _featureTrackingService.TrackEvent(DataTrackingContext.HearingSystem, dataTrackingEvent).AsFireAndForget();
        return revertSettingsValue;
    }

    public override async Task<bool> InvokeAlertWithIcon()
    {
        // Icon-style confirmation used by the icon menu. TitleConfirmReset fills the message slot
        // and RevertAllChanges fills the title slot of the adapter call.
        var userConfirmedRevertAction = await _digitalAssistantClientAdapter.CreateAlertWithIcon(
                                        Localize(LocalizationKeys.TitleConfirmReset), 
                                        Localize(LocalizationKeys.RevertAllChanges),
                                        Localize(LocalizationKeys.Ok),
                                        Localize(LocalizationKeys.Cancel),
                                        Icons.AlertIcon);

        if (userConfirmedRevertAction)
        {
            userConfirmedRevertAction = await ProcessRevertAction();
        }
        
        // From here, true means the user confirmed and the revert succeeded; a cancel or any
        // failed revert leaves it false.
        bool isRevertActionProcessed = userConfirmedRevertAction;
        if (isRevertActionProcessed)
        {
            // Stored only after a successful revert. This class never reads the flag back.
            await _configurationService.SetConfiguration(ConfigurationKeys.IsRevertToHCPSettingProcessed, true);

            // The follow-up alert appears only for the single app brand checked in
            // ShouldInvokeConfirmationAlert.
            if (ShouldInvokeConfirmationAlert())
            {
                InvokeConfirmationAlert();
            }
        }
        
        return isRevertActionProcessed;
    }

    private bool ShouldInvokeConfirmationAlert()
    {
        return _chatFacade.GetCurrentAppBrand() == Company.QuabetixWizard;
    }

    /// <summary>
    /// Called without awaiting from InvokeAlertWithIcon, so the revert result can reach the menu,
    /// and the chat can restart, while this alert is still open.
    /// </summary>
    private async void InvokeConfirmationAlert()
    {
        string message = _localizationService.GetLocalizedString(LocalizationKeys.SettingsRevertedDescription);
        string title = _localizationService.GetLocalizedString(LocalizationKeys.SettingsRevertedTitle);
        string confirmText = _localizationService.GetLocalizedString(LocalizationKeys.OkText);

        await _digitalAssistantClientAdapter.CreateAlertWithIcon(message, title, confirmText, null, Icons.CheckmarkIcon);
    }

    /// <summary>
    /// Plain-style confirmation used by Invoke, with an empty title and OK/Cancel buttons. It
    /// returns the user's choice.
    /// </summary>
    private async Task<bool> ShowConfirmResetAlert()
    {
        var message = Localize(LocalizationKeys.TitleConfirmReset);
        var confirmText = Localize(LocalizationKeys.Ok);
        var cancelText = Localize(LocalizationKeys.Cancel);
        return await _digitalAssistantClientAdapter.CreateAlert(message, string.Empty, confirmText, cancelText);
    }

    private string Localize(string localizationKey)
    {
        return _localizationService.GetLocalizedString(localizationKey);
    }

    /// <summary>
    /// Returns false without any dialog when no original settings were ever saved. It shows the
    /// wrong-fitting-id dialog when the current id is empty or is not among the saved keys.
    /// </summary>
    private async Task<bool> RevertSettings()
    {
        Dictionary<string, OriginalFittingSetting> fittingIdToOriginalSettings =
            await _configurationService.GetConfiguration<Dictionary<string, OriginalFittingSetting>>(ConfigurationKeys.originalFittingSettings);

        if (fittingIdToOriginalSettings == null)
        {
            return false;
        }

        var currentFittingId = await GetCurrentFittingId();

        // The dictionary is keyed by GUID strings. An unavailable GUID arrives as Guid.Empty's
        // string and is rejected here before the lookup, so it never reaches TryGetValue.
        if (string.CompareOrdinal(Guid.Empty.ToString(), currentFittingId) != 0 &&
            fittingIdToOriginalSettings.TryGetValue(currentFittingId, out var originalSettings))
        {
            return await RevertToOriginalSettings(originalSettings);
        }

        await ShowWrongFittingIdAlert();
        return false;
    }

    private async Task<string> GetCurrentFittingId()
    {
        Maybe<Guid> daGuid = await _digitalAssistantConfigurationManager.GetDigitalAssistantGuidAsync();
        // Falls back to Guid.Empty when the Maybe is invalid, so the caller always gets a string
        // and checks for the empty GUID itself.
        return (!daGuid.IsValid ? Guid.Empty : daGuid.Object).ToString();
    }

    /// <summary>
    /// Maps the saved offsets and strengths onto ActorSettings first. Nothing is written to the
    /// device when it is disconnected.
    /// </summary>
    private async Task<bool> RevertToOriginalSettings(OriginalFittingSetting settingsToProgram)
    {
        var actorSettings = new ActorSettings
        {
            CBFS_GainOffsets = settingsToProgram.CbfsGainOffsets,
            CBFS_CR1Offsets = settingsToProgram.CbfsCr1Offsets,
            CBFS_CR2Offsets = settingsToProgram.CbfsCr2Offsets,
            OwnVoiceStrength = settingsToProgram.OwnVoiceStrength,
            NaturalFocusStrength = settingsToProgram.NaturalFocusStrength,
            Sbss = settingsToProgram.Sbss
        };

        // A disconnected device shows its own dialog and returns false without entering the try
        // block, so the failed-revert dialog is not shown.
        if (!_hearingSystemAdapter.IsConnected)
        {
            await ShowNoHiConnectionAlert();
            return false;
        }

        try
        {
            await _hearingSystemAdapter.SetDigitalAssistantActorSettingsAsync(actorSettings);
            // The adapter also reports device failures through this flag. Throwing here sends that
            // case into the same catch as real exceptions, so there is one failure dialog.
            if (_hearingSystemAdapter.DidErrorOccurOnLastDeviceAccess)
            {
                throw new DigitalAssistantBaseException("Failed to call set Actor Settings");
            }

            // The change flags are cleared only after the device write passed its check, so they
            // stay set when programming fails.
            await _configurationService.SetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges, false);
            if (_hearingSystemAdapter.DidErrorOccurOnLastDeviceAccess)
            {
                throw new DigitalAssistantBaseException("Failed to call reset DigitalAssistantWasChanged flag");
            }

            await _configurationService.SetConfiguration(ConfigurationKeys.IsDaSettingsChangedForTheFirstTime, false);
            // Queues the revert for later sync without awaiting it.
            _syncInteractionService.AddInteraction(PendingChangesType.RevertToHcpSettings).AsFireAndForget();
            _logger.LogDebug("DA-RevertSettings: ProgramHI with reverted settings done");
            return true;
        }
        catch (Exception exception)
        {
            // Every failure inside the try block, including the exceptions thrown from the flag,
            // ends with the failed-revert dialog and false.
            _logger.LogError("failed to revert original settings " + exception.Message);
            await ShowRevertSettingsFailedAlert();
            return false;
        }
    }

    /// <summary>
    /// These three dialogs show only a localized message, with no title or image, and log a line
    /// before showing.
    /// </summary>
    private async Tasks ShowWrongFittingIdAlert()
    {
        _logger.LogInformation("Wrong fitting id");
        await _digitalAssistantClientAdapter.ShowAutoTimeoutDialogAsync(
            message: Localize(LocalizationKeys.RevertChangesWrongHi),
            title: null,
            image: null,
            timeout: _alertTimeout);
    }

    private async Tasks ShowNoHiConnectionAlert()
    {
        _logger.LogInformation("No Hi connection available");
        await _digitalAssistantClientAdapter.ShowAutoTimeoutDialogAsync(
            message: Localize(LocalizationKeys.DeviceNotConnected),
            title: null,
            image: null,
            timeout: _alertTimeout);
    }

    private async Tasks ShowRevertSettingsFailedAlert()
    {
        _logger.LogInformation("Failed to Revert hcp settings");
        await _digitalAssistantClientAdapter.ShowAutoTimeoutDialogAsync(
            message: Localize(LocalizationKeys.RevertSettingsFailed),
            title: null,
            image: null,
            timeout: _alertTimeout);
    }
}
