/*
 * Connects the digital assistant to the app's shared consent, consent text, consent management,
 * navigation and dialog services. Every call that takes a feature key gets Constants.DAFeatureKey.
 * Most methods simply await and return the underlying call, but the data-collection language list
 * is turned from culture names into CultureInfo objects. The constructor subscribes to the consent
 * service's status changes. When the assistant's consent becomes revoked or declined, the chat
 * session is reset and a pending revoke interaction is queued with the sync service.
 */
using Component.Contracts;
using Mopups.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Consent.Services;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Storage;
using Component.DigitalAssistant.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.MAUI.Adapter
{
    public class DigitalAssistantConsentAdapter : IDigitalAssistantConsentAdapter
    {
        private readonly INavigationService _componentNavigationService;
        private readonly IConsentService _consentService;
        private readonly IDialogService _consentDialogueService;
        private readonly IConsentTextService _consentTextService;
        private readonly ILogger<DigitalAssistantConsentAdapter> _logger;
        private readonly IConsentManagementService _consentManagementService;
        private readonly ISyncInteractionService _syncInteractionService;
        private readonly IChatSessionService _chatSessionService;

        public DigitalAssistantConsentAdapter(INavigationService componentNavigationService,
                                                             IConsentService consentService,
                                                             IDialogService consentDialogueService,
                                                             IConsentTextService consentTextService,
                                                             IConsentManagementService consentManagementService,
                                                             ISyncInteractionService syncInteractionService,
                                                             IChatSessionService chatSessionService,
                                                             ILogger<DigitalAssistantConsentAdapter> logger)
        {
            _componentNavigationService = componentNavigationService;
            _consentService = consentService;
            _consentDialogueService = consentDialogueService;
            _consentTextService = consentTextService;
            _consentManagementService = consentManagementService;
            _syncInteractionService = syncInteractionService;
            _chatSessionService = chatSessionService;
            _logger = logger;
            // Subscribing in the constructor means any status change the consent service raises,
            // whether or not it came through this adapter, reaches
            // OnOperationalConsentStatusChanged.
            _consentService.ConsentStatusChanged += OnOperationalConsentStatusChanged;
        }

        public async Task<IEnumerable<CultureInfo>> GetAllSupportedDataCollectionConsentLanguages()
        {
            _logger.LogDebug("Getting all supported languages for operational consent");

            var languages = await _consentTextService.GetAllSupportedLanguages(Constants.DAFeatureKey);
            // Each returned name becomes a CultureInfo; for example "de-DE" gives the German
            // (Germany) culture. The Select is deferred, so a name that .NET does not recognise
            // throws CultureNotFoundException only when the caller enumerates the result.
            return languages.Select(c => new CultureInfo(c));
        }

        public async Task<LegalTextElement> GetDataCollectionConsentText(CultureInfo cultureInfo)
        {
            return await _consentTextService.GetDataCollectionConsentText(Constants.DAFeatureKey, cultureInfo);
        }

        public async Task UpdateOperationalConsent(ConsentStatus consentStatus)
        {
            await _consentService.UpdateConsent(Constants.DAFeatureKey, consentStatus);
        }

        public async Task<ConsentStatus> GetOperationalConsentStatus()
        {
            return await _consentService.GetConsentStatus(Constants.DAFeatureKey);
        }

        public async Task<ConsentStatus> GetDataCollectionConsentStatus()
        {
            return await _consentService.GetDataCollectionConsentStatus(Constants.DAFeatureKey);
        }

        /// <summary>
        /// Wrapper method to interact with the Navigation service from ComponentNavigationService.
        /// </summary>
        public Task NavigateAsync(string viewPath, INavigationParameters parameters)
        {
            return _componentNavigationService.NavigateAsync(viewPath, parameters);
        }

        public async Task UpdateDataCollectionConsent(ConsentStatus consentStatus)
        {
            await _consentService.UpdateDataCollectionConsent(Constants.DAFeatureKey, consentStatus);
        }

        public async Task<CultureInfo> GetUserSelectedCulture()
        {
            return await _consentTextService.GetUserSelectedCulture();
        }

        public async Task<LegalTextElement> GetOperationalConsentText(CultureInfo cultureInfo)
        {
            return await _consentTextService.GetOperationalConsentText(Constants.DAFeatureKey, cultureInfo);
        }

        public async Task NavigateToConsentManagementPage()
        {
            _logger.LogDebug("Navigating to home page when we click back from consent management page");
            // The navigation stack is popped to its root before the consent management service is
            // asked to manage the assistant's consents, so that flow starts from the root page
            // rather than on top of the current stack.
            await _componentNavigationService.PopToRootAsync();
            _logger.LogDebug("Navigating to Consent Management Page");
            await _consentManagementService.ManageConsents(Constants.DAFeatureKey);
        }

        public async Task<bool> ShowWebViewDialog(Uri url)
        {
           // The dialog service is resolved from Startup.ServiceProvider on each call, and its
           // bool result is returned unchanged.
           return await Startup.ServiceProvider.GetService<IDialogService>().ShowWebViewDialog(url);
        }

        public async Task<IEnumerable<CultureInfo>> GetAllSupportedOperationalConsentLanguages()
        {
            return await _consentTextService.GetAllOperationalConsentLanguages();
        }

        public async Task<bool> IsDataCollectionAllowed()
        {
            try
            {
                // Any exception from the consent service is logged with its message and turned
                // into false, so callers see a failed lookup as data collection not being allowed.
                return await _consentService.IsDataCollectionAllowed(Constants.DAFeatureKey);
            }
            catch (Exception ex)
            {
                _logger.LogError($"Failed to get IsDataCollection Allowed - Error - {ex.Message}");
                return false;
            }
        }

        private void OnOperationalConsentStatusChanged(object sender, ConsentStatusChangedEventArgs e)
        {
            // Events for other features, or with null arguments, are ignored, because only the
            // assistant's own consent matters here.
            if (e == null || e.FeatureKey != Constants.DAFeatureKey) 
                return;
            // Only a change to Revoked or Declined continues. For example, NewConsentStatus
            // Declined for DAFeatureKey resets the chat session and then queues
            // PendingChangesType.RevokeOperationalConsent, while any other new status returns
            // before either step.
            if(!IsConsentStatusChangedToRevoke(e))
                return;
            
            // reinitialize the session
            _chatSessionService.ResetSession();
            
            // Store the revoke pending change until user logout.
            _syncInteractionService.AddInteraction(PendingChangesType.RevokeOperationalConsent);
        }

        private static bool IsConsentStatusChangedToRevoke(ConsentStatusChangedEventArgs e)
        {
            return e.NewConsentStatus == ConsentStatus.Revoked || e.NewConsentStatus == ConsentStatus.Declined;
        }
    }
}
