/*
 * Registers onboarding views and pages with the onboarding service, but only when the configured
 * app record is one of the supported brands. ConfigureOnboarding sets the onboarding colors,
 * registers three view routes, and then enables pages in a fixed order: introduction, general,
 * digital assistant, wellbeing and telecare. Each optional page is registered only when its
 * branding feature is enabled and its own component conditions hold. The constructor subscribes to
 * wellbeing activity and digital assistant support events, so those two pages are checked again,
 * and possibly registered, whenever their state changes.
 */
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.MAUI;
using Component.Wellbeing.Abstractions.Models;
using Component.DigitalAssistant.Abstractions;
using Component.Branding.Abstractions;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Abstractions.Interfaces;
using DRALADEX.Core.Components.Onboarding;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Views.OnBoarding;
using Component.Wellbeing.Abstractions.Interfaces;

namespace DRALADEX.Maui.Components.Onboarding;
internal class OnboardingConfigurator : IOnboardingConfigurator
{
    public IBrandingService _brandingService { get; }
    private readonly IViewRepository _viewRepository;
    private readonly IColorRepository _colorRepository;
    private readonly IConfigurationManager _configurationManager;
    private readonly IOnboardingService _onboardingService;
    private readonly IDigitalAssistantFacade _digitalAssistantFacade;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IWellbeingComponentStateHandler _wellbeingComponentStateHandler;
    private readonly IDigitalAssistantComponentStateHandler _digitalAssistantComponentStateHandler;
    /// <summary>
    /// Brands for which onboarding is set up; with only PHD listed, every other app record returns
    /// early from ConfigureOnboarding and RegisterOnboardingPages.
    /// </summary>
    private static readonly AppRecord[] OnboardingSupportedBrands = new[] { AppRecord.PHD };

    public OnboardingConfigurator(
        IViewRepository viewRepository,
        IColorRepository colorRepository,
        IConfigurationManager configurationManager,
        IOnboardingService onboardingService,
        IDigitalAssistantFacade digitalAssistantFacade,
        IFoundationConfigurationManager foundationConfigurationManager,
        IWellbeingComponentStateHandler wellbeingComponentStateHandler,
        IDigitalAssistantComponentStateHandler digitalAssistantComponentStateHandler,
        IBrandingService brandingService)
    {
        _viewRepository = viewRepository;
        _colorRepository = colorRepository;
        _configurationManager = configurationManager;
        _foundationConfigurationManager = foundationConfigurationManager;
        _onboardingService = onboardingService;
        _digitalAssistantFacade = digitalAssistantFacade;
        _wellbeingComponentStateHandler = wellbeingComponentStateHandler;
        _digitalAssistantComponentStateHandler = digitalAssistantComponentStateHandler;
        _brandingService = brandingService;

        // The event handlers call the Enable methods directly and do not repeat the brand check
        // that ConfigureOnboarding and RegisterOnboardingPages perform.
        _wellbeingComponentStateHandler.IsActiveChanged += OnWellbeingIsActiveChange;
        _digitalAssistantComponentStateHandler.NotifyDigitalAssistantSupport += OnNotifyDigitalAssistantSupport;
    }

    public async Task ConfigureOnboarding()
    {
        if (!IsOnboardingSupportedBrand())
        {
            return;
        }

        // Colors are set before any view or page is registered, and the page registrations below
        // use the same route strings that RegisterOnboardingViews registers.
        ColorConfigurator.ConfigureOnboardingColors(_colorRepository, _configurationManager);
        await RegisterOnboardingViews();
        await RegisterOnboardingPages();
    }

    private bool IsOnboardingSupportedBrand()
    {
        // Compares the configured app record with each supported brand and returns true on the
        // first match.
        return Array.Exists(OnboardingSupportedBrands, appRecord => appRecord == _configurationManager.AppRecord);
    }

    private async Task RegisterOnboardingViews()
    {
        // Each route string here is later passed to the onboarding service for the matching page.
        await _viewRepository.Register<IntroductionView>("/onboarding/introduction");
        await _viewRepository.Register<GeneralOnBoardingView>("/onboarding/general");
        await _viewRepository.Register<TeleCareOnBoardingView>("/onboarding/teleCare");
    }

    /// <summary>
    /// This method is public and is also called from ConfigureOnboarding, so it repeats the brand
    /// check for direct callers; the sequential awaits fix the order in which pages are registered.
    /// </summary>
    public async Task RegisterOnboardingPages()
    {
        if (!IsOnboardingSupportedBrand())
        {
            return;
        }

        await EnableOnboardingIntroductionPage();
        await EnableGeneralOnboarding();
        await EnableDigitalAssistantOnboarding();
        await EnableWellbeingOnboarding();
        await EnableTeleCareOnboarding();
    }

    /// <summary>
    /// As async void, the event raiser does not wait for the registration, and no caller awaits it
    /// to observe a failure.
    /// </summary>
    private async void OnWellbeingIsActiveChange(object sender, IsActiveChangedEventArgs e)
    {
        await EnableWellbeingOnboarding();
    }

    private async void OnNotifyDigitalAssistantSupport(object sender, DigitalAssistantSupportedEventArgs e)
    {
        await EnableDigitalAssistantOnboarding();
    }

    private async Task EnableOnboardingIntroductionPage()
    {
        await _onboardingService.RegisterWelcomePage("/onboarding/introduction");
    }

    private async Task EnableGeneralOnboarding()
    {
        await _onboardingService.RegisterOnboardingPages(
            "AppGeneral", "/onboarding/general");
    }

    private async Task EnableDigitalAssistantOnboarding()
    {
        // All three conditions are fetched before the test, so each call runs even when an earlier
        // one is false; the page is registered only when all three are true.
        bool isDigitalAssistantEnabled = await GetFeatureStatus(ToggleFeatureConstantKeys.DigitalAssistant);
        bool shouldShow = await _digitalAssistantFacade.ShouldShowOnboarding();
        bool isSupported = await _digitalAssistantComponentStateHandler.IsDigitalAssistantSupported();

        if (isDigitalAssistantEnabled && isSupported && shouldShow)
        {
            await Component.DigitalAssistant.MAUI.Startup.RegisterDigitalAssistantOnboarding(_onboardingService);
        }
    }

    private async Task EnableWellbeingOnboarding()
    {
        // IsActive is queried only when the feature flag is enabled, and both must be true before
        // the page is registered.
        bool isWellbeingEnabled = await GetFeatureStatus(ToggleFeatureConstantKeys.Wellbeing);

        if (isWellbeingEnabled)
        {
            isWellbeingEnabled = await _wellbeingComponentStateHandler.IsActive();
        }

        if (isWellbeingEnabled)
        {
            await Component.Wellbeing.MAUI.Startup.RegisterWellbeingOnboarding(_onboardingService);
        }
    }

    private async Task EnableTeleCareOnboarding()
    {
        bool isTeleCareEnabled = await GetFeatureStatus(ToggleFeatureConstantKeys.Telecare);
        // The telecare page needs both the feature flag and a pairing type that IsTelecarePairing
        // accepts.
        PairingType pairingType = _foundationConfigurationManager.PairingType;

        if (isTeleCareEnabled && pairingType.IsTelecarePairing())
        {
            await _onboardingService.RegisterOnboardingPages("TeleCare", "/onboarding/teleCare");
        }
    }

    /// <summary>
    /// Only FeatureStatus.Enabled gives true; every other status gives false.
    /// </summary>
    private async Task<bool> GetFeatureStatus(string featureName)
        => await _brandingService.GetFeatureStatus(featureName) is FeatureStatus.Enabled;
}
