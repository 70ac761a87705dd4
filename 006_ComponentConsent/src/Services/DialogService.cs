/*
 * Shows consent popups and turns the user's button press into a task result. Each dialog method
 * creates a TaskCompletionSource, builds commands and texts on an injected view model, shows the
 * popup and awaits the source. The source completes only when Confirm or Cancel runs. Confirm
 * removes the popup and declines either operational or data-collection consent, giving true.
 * Cancel removes the popup and gives false. The view models, the command properties and
 * operationalText are instance state, so each call overwrites what the previous call set.
 */
using CommunityToolkit.Mvvm.Input;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Constant;
using Component.Consent.Resources.Strings;
using Component.Consent.ViewModels;
using Component.Contracts;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Microsoft.Extensions.Logging;

namespace Component.Consent.Services;

/// <inheritdoc/>
public class DialogService : IDialogService
{
    /// <summary>
    /// Set first in CreateDialogModel. GetButtonConfirmationKey and GetConsentDisablePopupMessage
    /// read it afterwards to choose their resource keys.
    /// </summary>
    private string operationalText = string.Empty;
    private readonly DialogAndPopUpPageViewModel _dialogAndPopUpPageViewModel;
    private readonly ILogger<DialogService> _logger;
    private readonly IPopupNavigationService _popupNavigationService;
    private readonly ILocalizationService _localizationService;
    private readonly IConsentService _consentService;
    private readonly WebViewPopUpPageViewModel _webViewPopUpPageViewModel;
    private readonly IBrandingService _brandingService;
    private readonly IDigitalAssistantComponentStateHandler _digitalAssistantComponentStateHandler;

    /// <inheritdoc />
    public IRelayCommand ConfirmCommand { get ; set ; }

    /// <inheritdoc />
    public IRelayCommand CancelCommand { get; set ; }

    /// <summary>
    /// Initializes an instance of <see cref="DialogService" /> class.
    /// </summary>
    public DialogService(DialogAndPopUpPageViewModel dialogAndPopUpPageViewModel, ILogger<DialogService> logger, IPopupNavigationService popupNavigationService, ILocalizationService localizationService, IConsentService consentService, WebViewPopUpPageViewModel webViewPopUpPageViewModel, IBrandingService brandingService, IDigitalAssistantComponentStateHandler digitalAssistantComponentStateHandler)
    {
        _dialogAndPopUpPageViewModel = dialogAndPopUpPageViewModel;
        _logger = logger;
        _popupNavigationService = popupNavigationService;
        _localizationService = localizationService;
        _consentService = consentService;
        _webViewPopUpPageViewModel = webViewPopUpPageViewModel;
        _brandingService = brandingService;
        _digitalAssistantComponentStateHandler = digitalAssistantComponentStateHandler;
    }

    /// <inheritdoc />
    public async Task<bool> ShowDataConsentDisableDialog(string featureKey)
    {
        // The returned task stays pending until ConfirmCommand or CancelCommand sets the source,
        // that is, until the user presses a button.
        TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();
        await CreateDialogModel(featureKey, false, taskCompletionSource);
        await _popupNavigationService.ShowPopupAsync(ViewPaths.DialogPopup, _dialogAndPopUpPageViewModel);
        return await taskCompletionSource.Task;
    }

    /// <inheritdoc />
    public async Task<bool> ShowOperationalConsentDialog(string featureKey)
    {
        // The operational variant is shown as destructive with the warning icon; the
        // data-collection variant uses the info icon.
        TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();
        await CreateDialogModel(featureKey, true, taskCompletionSource);
        await _popupNavigationService.ShowPopupAsync(ViewPaths.DialogPopup, _dialogAndPopUpPageViewModel);
        return await taskCompletionSource.Task;
    }

    private async Task CreateDialogModel(string featureKey, bool isOperationalConsent, TaskCompletionSource<bool> taskCompletionSource)
    {
        // Chooses which consent kind appears in every resource key built for this dialog, for
        // example "<featureKey>_<operationalText>_Disable_Popup_Title".
        operationalText = isOperationalConsent ? StringConstants.Operational : StringConstants.DataCollection;
        var imageSoure = isOperationalConsent ? "warning_icon.svg" : "info_icon.svg";
        ConfirmCommand = new AsyncRelayCommand(async () =>
        {
            // The popup is removed before the consent is declined, so the dialog closes even if
            // the update is slow. If DisableConsent throws, the exception is passed to the caller's
            // task.
            _logger.LogInformation("{FeatureKey} - confirm command execution started", featureKey);
            await _popupNavigationService.RemovePopupAsync();
            try
            {
                await DisableConsent(featureKey, isOperationalConsent);
            }
            catch (Exception ex)
            {
                // Only a DisableConsent failure reaches here, and the caller's await rethrows it.
                taskCompletionSource.SetException(ex);
                return;
            }
            taskCompletionSource.SetResult(true);
        });

        CancelCommand = new AsyncRelayCommand(async () =>
        {
            _logger.LogInformation("{FeatureKey} - cancel command execution started", featureKey);
            _logger.LogInformation("{FeatureKey} - Data consent disabled requested is canceled for the feature", featureKey);
            await _popupNavigationService.RemovePopupAsync();
            taskCompletionSource.SetResult(false);
        });

        // The interpolated literal yields "<featureKey>_<operationalText>_Disable_Popup_Title".
        _dialogAndPopUpPageViewModel.Title = _localizationService.GetLocalizedString($"{featureKey}_{operationalText}_{"Disable_Popup_Title"}");
        _dialogAndPopUpPageViewModel.Message = await GetConsentDisablePopupMessage(featureKey);
        _dialogAndPopUpPageViewModel.IsCancelButtonVisible = true;
        _dialogAndPopUpPageViewModel.ConfirmCommand = ConfirmCommand;
        _dialogAndPopUpPageViewModel.CancelCommand = CancelCommand;
        _dialogAndPopUpPageViewModel.IsDestructive = isOperationalConsent;
        _dialogAndPopUpPageViewModel.ConfirmText = _localizationService.GetLocalizedString(GetButtonConfirmationKey(featureKey));
        _dialogAndPopUpPageViewModel.CancelText = _localizationService.GetLocalizedString("Cancel");
        _dialogAndPopUpPageViewModel.ImageSource = imageSoure;
    }

    /// <summary>
    /// Only the general feature key gets its own prefix, and that comparison is case-sensitive.
    /// Every other feature shares "&lt;operationalText&gt;_DeleteData_Button_Text".
    /// </summary>
    private string GetButtonConfirmationKey(string featureKey)
    {
        var prefix = featureKey == StringConstants.GeneralFeatureKey ? StringConstants.GeneralFeatureKey + "_" : string.Empty;
        return prefix + operationalText + "_DeleteData_Button_Text";
    }

    /// <summary>
    /// Both branches set Declined. Operational consent goes through UpdateConsent, and
    /// data-collection consent goes through UpdateDataCollectionConsent.
    /// </summary>
    private async Task DisableConsent(string featureKey, bool isOperationalConsent)
    {
        if (isOperationalConsent)
        {
            _logger.LogInformation("{FeatureKey} - Data consent disabled is requested for the feature", featureKey);
            await _consentService.UpdateConsent(featureKey, ConsentStatus.Declined);
            _logger.LogInformation("{FeatureKey} - Data consent is disabled for the feature", featureKey);
        }
        else
        {
            _logger.LogInformation("{FeatureKey} - Data consent disabled is requested for the feature", featureKey);
            await _consentService.UpdateDataCollectionConsent(featureKey, ConsentStatus.Declined);
            _logger.LogInformation("{FeatureKey} - Data consent is disabled for the feature", featureKey);
        }
    }

    /// <summary>
    /// Builds paragraphs separated by "\n \n": the base message, then an optional feature paragraph
    /// for the general key only, then the app-use paragraph, which is always added.
    /// </summary>
    private async Task<string> GetConsentDisablePopupMessage(string featureKey)
    {
        var dataCollectionDisableMessage = _localizationService.GetLocalizedString($"{featureKey}_{operationalText}_{"Disable_Popup_Message"}");
        if (featureKey != null && featureKey.Equals(StringConstants.GeneralFeatureKey, StringComparison.OrdinalIgnoreCase))
        {
            var telecareFeatureStatus = await _brandingService.GetFeatureStatus("Telecare");
            var isTelecareAvailable = telecareFeatureStatus == FeatureStatus.FeatureAvailable;

            // If the assistant is supported and Telecare is available, the all-features text is
            // added. If only Telecare is available, its text is added. If only the assistant is
            // supported, nothing is added.
            if ((await _digitalAssistantComponentStateHandler.IsDigitalAssistantSupported() && isTelecareAvailable))
            {
                dataCollectionDisableMessage = dataCollectionDisableMessage + "\n \n" + _localizationService.GetLocalizedString($"{featureKey}_{operationalText}_{"Disable_Popup_All_Available_Features_Text"}");
            }
            else if (isTelecareAvailable)
            {
                dataCollectionDisableMessage = dataCollectionDisableMessage + "\n \n" + _localizationService.GetLocalizedString($"{featureKey}_{operationalText}_{"Disable_Popup_Telecare_Feature_Available_Text"}");
            }
        }

        dataCollectionDisableMessage = dataCollectionDisableMessage + "\n \n" + _localizationService.GetLocalizedString($"{featureKey}_{operationalText}_{"Disable_Popup_Appuse_Text"}");
        return dataCollectionDisableMessage;
    }

    /// <inheritdoc />
    public async Task<bool> ShowWebViewDialog(Uri url)
    {
        // Has no confirm command, so this dialog only ever completes with false.
        TaskCompletionSource<bool> taskCompletionSource = new TaskCompletionSource<bool>();
        // Replaces the CancelCommand property set by any earlier dialog.
        CancelCommand = new AsyncRelayCommand(async (CancellationToken) =>
        {
            await _popupNavigationService.RemovePopupAsync();
            taskCompletionSource.SetResult(false);
        });
        _webViewPopUpPageViewModel.Url = url;
        _webViewPopUpPageViewModel.IsCancelButtonVisible = true;
        _webViewPopUpPageViewModel.CancelCommand = CancelCommand;
        await _popupNavigationService.ShowPopupAsync(ViewPaths.WebViewDialogPopup, _webViewPopUpPageViewModel);
        return await taskCompletionSource.Task;
    }

    /// <inheritdoc />
    public async Task ShowLoader()
    {
        // Shown without a view model; HideLoader removes it.
        await _popupNavigationService.ShowPopupAsync(ViewPaths.LoaderPopupPage);
    }

    /// <inheritdoc />
    public async Task HideLoader()
    {
        await _popupNavigationService.RemovePopupAsync(true);
    }
}
