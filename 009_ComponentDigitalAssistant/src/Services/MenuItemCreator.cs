/*
 * Builds settings menus for the digital assistant. The constructor keeps its collaborators and
 * creates one MenuEntryFactory from most of them right away. Each later CreateSettingsMenuItem
 * call wraps that same factory in a new SettingsMenu, together with the caller's callbacks and
 * options. The popup helper skips the factory and goes straight to the menu.
 */
using Component.Contracts;
using Component.Consent.Abstraction;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utility;
using Component.DigitalAssistant.Wrapper.Adapter;
using Microsoft.Extensions.Logging;

namespace Component.DigitalAssistant.Services;

public class MenuItemCreator : IMenuItemCreator
{
    private readonly IHearingSystemAdapter _hearingSystemAdapter;
    private readonly IDigitalAssistantUsageTracker _usageTracker;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly ILoggerProvider _loggerProvider;
    private readonly ISyncInteractionService _syncInteractionService;
    private readonly IChatSessionService _chatSessionService;
    /// <summary>
    /// Not readonly because it is assigned in CreateMenuEntryFactory rather than directly in the
    /// constructor; it is set once there and shared by every menu this instance creates.
    /// </summary>
    private MenuEntryFactory _menuEntryFactory;
    private readonly ILocalizationService _localizationService;
    private readonly IConfigurationService _configurationService;
    private readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;
    private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
    private readonly IEnvironmentHandler _environmentHandler;
    private readonly IDigitalAssistantConsentAdapter _digitalAssistantConsentAdapter;
    private readonly IDigitalAssistantPopupHelper _popupHelper;
    private readonly IChatFacade _chatFacade;

    public MenuItemCreator(
        IHearingSystemAdapter hearingSystemAdapter,
        IDigitalAssistantUsageTracker usageTracker,
        IFeatureTrackingService featureTrackingService,
        ILoggerProvider loggerProvider,
        ISyncInteractionService syncInteractionService,
        IChatSessionService chatSessionService,
        ILocalizationService localizationService,
        IConfigurationService configurationService,
        IDigitalAssistantClientAdapter digitalAssistantClientAdapter,
        IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager,
        IEnvironmentHandler environmentHandler,
        IDigitalAssistantConsentAdapter digitalAssistantConsentAdapter,
        IChatFacade chatFacade,
        IDigitalAssistantPopupHelper popupHelper
        )
    {
        _hearingSystemAdapter = hearingSystemAdapter;
        _usageTracker = usageTracker;
        _featureTrackingService = featureTrackingService;
        _loggerProvider = loggerProvider;
        _syncInteractionService = syncInteractionService;
        _chatSessionService = chatSessionService;
        _localizationService = localizationService;
        _configurationService = configurationService;
        _digitalAssistantClientAdapter = digitalAssistantClientAdapter;
        _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
        _environmentHandler = environmentHandler;
        _digitalAssistantConsentAdapter = digitalAssistantConsentAdapter;
        _popupHelper = popupHelper;
        _chatFacade = chatFacade;
        // Runs last so that every field the factory takes has already been assigned; moving it
        // earlier would pass unassigned fields into the factory.
        CreateMenuEntryFactory();
    }

    private void CreateMenuEntryFactory()
    {
        // The factory receives thirteen of the injected services but not the popup helper, which
        // only the SettingsMenu itself uses.
        _menuEntryFactory = new MenuEntryFactory(_digitalAssistantConfigurationManager, _hearingSystemAdapter, _chatSessionService, _usageTracker, _featureTrackingService, _loggerProvider, _syncInteractionService, _localizationService, _configurationService, _digitalAssistantClientAdapter, _environmentHandler, _digitalAssistantConsentAdapter, _chatFacade);
    }
    
    /// <summary>
    /// The two functions in the tuple, the options and the restart callback are passed through
    /// unchanged; nothing here invokes them, so when they run is decided inside SettingsMenu.
    /// </summary>
    public SettingsMenu CreateSettingsMenuItem((Func<Task>, Func<Task>) animationLoaderTuple, IEnumerable<SettingsMenuOption> menuOptions, Func<Task> restartConversationCallback)
    {
        // A new menu is created on each call while the factory is reused, so entries made by
        // different menus come from the same factory instance.
        return new SettingsMenu(_menuEntryFactory, restartConversationCallback, animationLoaderTuple, menuOptions, _localizationService, _digitalAssistantClientAdapter, _popupHelper);
    }
}
