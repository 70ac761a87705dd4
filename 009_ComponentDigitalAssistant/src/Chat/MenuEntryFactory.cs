/*
 * Builds menu entries for the assistant from a MenuItem value, handing each entry only the
 * services it needs out of the thirteen injected at construction. Create is a single switch over
 * the item; the three environment-switch items share one helper that differs only in the target
 * environment. Entries are new objects on each call.
 */
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.DigitalAssistant.Chat.MenuEntries;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utility;
using Component.DigitalAssistant.Wrapper.Adapter;
using Microsoft.Extensions.Logging;
using Environment = Component.Contracts.Models.Environment;

namespace Component.DigitalAssistant.Chat;

public class MenuEntryFactory
{
    /// <summary>
    /// Held only to be passed into the entries Create builds; the factory itself calls just the
    /// chat session service, to read the session id.
    /// </summary>
    private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
    private readonly IHearingSystemAdapter _hearingSystemAdapter;
    private readonly IChatSessionService _chatSessionService;
    private readonly IDigitalAssistantUsageTracker _usageTracker;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly ILoggerProvider _loggerProvider;
    private readonly ISyncInteractionService _syncInteractionService;
    private readonly ILocalizationService _localizationService;
    private readonly IConfigurationService _configurationService;
    private readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;
    private readonly IEnvironmentHandler _environmentHandler;
    private readonly IDigitalAssistantConsentAdapter _digitalAssistantConsentAdapter;
    private readonly IChatFacade _chatFacade;

    /// <summary>
    /// Leaves every service field null, so entries created by such an instance carry null
    /// dependencies; Create does not check for this.
    /// </summary>
    public MenuEntryFactory()
    {
    }

    public MenuEntryFactory(
        IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager,
        IHearingSystemAdapter hearingSystemAdapter,
        IChatSessionService chatSessionService,
        IDigitalAssistantUsageTracker usageTracker,
        IFeatureTrackingService featureTrackingService,
        ILoggerProvider loggerProvider,
        ISyncInteractionService syncInteractionService,
        ILocalizationService localizationService,
        IConfigurationService configurationService,
        IDigitalAssistantClientAdapter digitalAssistantClientAdapter,
        IEnvironmentHandler environmentHandler,
        IDigitalAssistantConsentAdapter digitalAssistantConsentAdapter,
        IChatFacade chatFacade)
    {
        _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
        _hearingSystemAdapter = hearingSystemAdapter;
        _chatSessionService = chatSessionService;
        _usageTracker = usageTracker;
        _featureTrackingService = featureTrackingService;
        _loggerProvider = loggerProvider;
        _syncInteractionService = syncInteractionService;
        _localizationService = localizationService;
        _configurationService = configurationService;
        _digitalAssistantClientAdapter = digitalAssistantClientAdapter;
        _environmentHandler = environmentHandler;
        _digitalAssistantConsentAdapter = digitalAssistantConsentAdapter;
        _chatFacade = chatFacade;
    }

    /// <summary>
    /// Returns null for any MenuItem not listed, so callers must handle a missing entry; helperText
    /// reaches only the RevertChanges entry and is ignored for all others.
    /// </summary>
    public virtual MenuEntry Create(MenuItem menuEntry, string helperText = null)
    {
        // A null session id becomes an empty string, so the SessionId entry always gets text,
        // possibly empty.
        return menuEntry switch
        {
            MenuItem.Consent => new OpenConsentPageMenuEntry(_digitalAssistantConsentAdapter),
            MenuItem.RestartChat => new RestartChatMenuEntry(_digitalAssistantClientAdapter, _localizationService),
            MenuItem.RevertChanges => new RevertChangesMenuEntry(_digitalAssistantConfigurationManager,
                _hearingSystemAdapter, _featureTrackingService,
                _loggerProvider, _syncInteractionService, _localizationService, _configurationService,
                _digitalAssistantClientAdapter, _chatFacade, helperText),
            MenuItem.ResetUsageTracker => new ResetUsageTrackerMenuEntry(_usageTracker),
            MenuItem.SwitchEnvironmentDevelopment => SwitchToEnvironmentMenuEntry(Environment.Development),
            MenuItem.SwitchEnvironmentStaging => SwitchToEnvironmentMenuEntry(Environment.Staging),
            MenuItem.SwitchEnvironmentProduction => SwitchToEnvironmentMenuEntry(Environment.Production),
            MenuItem.SessionId => new TextMenuEntry(_chatSessionService.GetChatSessionId() ?? string.Empty),
            MenuItem.ToggleMockHiConnection => new ToggleHiConnectionMenuEntry(_hearingSystemAdapter),
            _ => null
        };
    }

    private SwitchEnvironmentMenuEntry SwitchToEnvironmentMenuEntry(Environment environment)
    {
        // Every environment entry receives the same environment handler and configuration service;
        // only the target environment differs.
        return new SwitchEnvironmentMenuEntry(environment, _environmentHandler, _configurationService);
    }
}
