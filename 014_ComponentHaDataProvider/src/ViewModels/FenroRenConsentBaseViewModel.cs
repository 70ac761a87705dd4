/*
 * Holds the services shared by consent view models: the constructor stores five injected
 * dependencies in protected read-only fields for derived classes, and BaseViewModel supplies
 * property-change notification. No null checks are made, so a null argument stays null in its
 * field.
 */
using AsyncAwaitBestPractices.MVVM;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HaDataProvider.Models;
using Component.HaDataProvider.Services;
using Component.HaDataProvider.Utils;
using Component.HearingAidConnection.Abstractions;

namespace Component.HaDataProvider.ViewModels;

public class FenroRenConsentBaseViewModel :BaseViewModel
{
    protected readonly IConfigurationService ConfigurationService;
    protected readonly ILocalizationService LocalizationService;
    protected readonly IPlatformService PlatformService;
    protected readonly IApplicationLaunchHelper ApplicationLaunchHelper;
    protected readonly IConnectionStateProvider ConnectionStateProvider;

    /// <summary>
    /// The fields are assigned only here and cannot be reassigned afterwards.
    /// </summary>
    public FenroRenConsentBaseViewModel(
        IConfigurationService configurationService,
        ILocalizationService localizationService,
        IPlatformService platformService,
        IApplicationLaunchHelper applicationLaunchHelper,
        IConnectionStateProvider connectionStateProvider)
    {
        ConfigurationService = configurationService;
        LocalizationService = localizationService;
        PlatformService = platformService;
        ApplicationLaunchHelper = applicationLaunchHelper;
        ConnectionStateProvider = connectionStateProvider;
    }
}
