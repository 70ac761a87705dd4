/*
 * Keeps a registry of onboarding view paths and shows them as popups: an optional welcome page
 * plus named groups of feature pages. Registration calls fill WelcomePage and GroupsAndTheirPages.
 * Show asks DeterminePagesToShow which pages to present for a scope. It then binds fresh shell
 * view models to the welcome and feature popup views fetched from the view repository, and opens
 * one popup. The configuration service keeps which pages were already seen under two keys, and
 * every Show call overwrites them with the currently registered pages. Show only sees what was
 * registered before it is called.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Onboarding.ViewModels;
using Microsoft.Extensions.Logging;
using Mopups.Pages;
using Mopups.Services;

namespace Component.Onboarding;

public sealed class OnboardingService : IOnboardingService
{
    private readonly IPopupNavigationService _popupNavigationService;
    private readonly IConfigurationService _configurationService;
    private readonly IViewRepository _viewRepository;
    private readonly IColorRepository _colorRepository;
    private readonly ILocalizationService _localizationService;
    private readonly ILogger<OnboardingService> _logger;

    private const string ListOfShownPagesConfigurationKey = "ListOfShownPagesConfigurationKey";
    private const string WelcomePageConfigurationKey = "ShownWelcomePageConfigurationKey";
    private const string WelcomePagePath = "/onboarding/welcome";
    private const string FeaturePagePath = "/onboarding/feature";
    
    
    /// <summary>
    /// Holds the list of feature pages recorded as shown; both keys are scoped by the full type
    /// name and have a null default.
    /// </summary>
    internal readonly ConfigurationKey<List<string>> ShownPagesConfigurationKey;
    internal readonly ConfigurationKey<string> ShownWelcomePageConfigurationKey;
    
    /// <summary>
    /// Maps a group name to its page paths. Because this is a SortedDictionary, AllFeaturePages
    /// follows group names sorted by the default string comparer, not registration order.
    /// </summary>
    internal IDictionary<string, string[]> GroupsAndTheirPages { get; } = new SortedDictionary<string, string[]>();

    public OnboardingService(IPopupNavigationService popupNavigationService, 
        IConfigurationService configurationService, 
        IViewRepository viewRepository,
        IColorRepository colorRepository,
        ILocalizationService localizationService,
        ILogger<OnboardingService> logger)
    {
        _popupNavigationService = popupNavigationService;
        _configurationService = configurationService;
        _viewRepository = viewRepository;
        _colorRepository = colorRepository;
        _localizationService = localizationService;
        _logger = logger;
        ShownPagesConfigurationKey = new ConfigurationKey<List<string>>(typeof(OnboardingService).FullName!, 
            ListOfShownPagesConfigurationKey, null);
        ShownWelcomePageConfigurationKey = new ConfigurationKey<string>(typeof(OnboardingService).FullName!, 
            WelcomePageConfigurationKey, null);
    }

    /// <summary>
    /// A second call only logs a warning and then replaces the welcome page.
    /// </summary>
    public Task RegisterWelcomePage(string viewsPath)
    {
        AssertWelcomePageIsNotAlreadySet();
        WelcomePage = viewsPath;

        return Task.CompletedTask;
    }

    public string? WelcomePage { get; private set; }
    
    /// <summary>
    /// Duplicate groups or paths are logged, never rejected. Registering an existing group replaces
    /// its array, and a path already in another group ends up listed twice.
    /// </summary>
    public Task RegisterOnboardingPages(string group, params string[] viewsPaths)
    {
        AssertTheGroupIsNotAlreadyRegistered(group);
        AssertNoneOfTheViewPathsAreAlreadyRegistered(viewsPaths);
        GroupsAndTheirPages[group] = viewsPaths;
        return Task.CompletedTask;
    }

    /// <summary>
    /// Removes the given paths from the group's array, and the group stays registered even if its
    /// array becomes empty. Paths that are not in the group are logged and otherwise ignored.
    /// </summary>
    public Task UnregisterOnboardingPages(string group, params string[] viewsPaths)
    {
        if (GroupsAndTheirPages.TryGetValue(group, out var groupViewPaths))
        {
            LogWarningForUnregisteredViewsPaths(group, viewsPaths);

            groupViewPaths = groupViewPaths.Where(path => !viewsPaths.Contains(path)).ToArray();
            GroupsAndTheirPages[group] = groupViewPaths;
        }
        else
        {
            _logger.LogWarning("Your are trying to unregister Group {Group} which is not registered", group);
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Nothing is shown when the scope yields no feature pages, even if a welcome page is due,
    /// because the welcome popup's Discover button leads into the feature popup.
    /// </summary>
    public async Task Show(OnboardingScope scope = OnboardingScope.NotSeen)
    {
        var (welcomePagePath, stackOfPagesToShow) = await DeterminePagesToShow(scope);
        
        if (stackOfPagesToShow?.Count > 0)
        {
            if (!string.IsNullOrEmpty(welcomePagePath))
            {
                var welcomeViewModel = new WelcomePageShellViewModel(_viewRepository, _popupNavigationService, _colorRepository, _localizationService, MopupService.Instance)
                {
                    ContentPath = WelcomePage ?? ""
                };
                
                var welcomeOnboardingView = await _viewRepository.Retrieve<PopupPage>(WelcomePagePath);
                welcomeOnboardingView.BindingContext = welcomeViewModel;
                
                // The feature shell is bound before the welcome popup opens, so Discover on the
                // welcome page opens an already prepared feature popup.
                await SetupFeaturePageShellView(stackOfPagesToShow);
                await _popupNavigationService.ShowPopupAsync(WelcomePagePath, null, true);
            }
            else
            {
                await SetupFeaturePageShellView(stackOfPagesToShow);
                await _popupNavigationService.ShowPopupAsync(FeaturePagePath, null, true);
            }

        }
    }

    private async Task SetupFeaturePageShellView(List<string> stackOfPagesToShow)
    {
        var featurePageShellViewModel = new FeaturePageShellViewModel(_popupNavigationService, _viewRepository, _colorRepository, _localizationService)
        {
            StackOfPagesToShow = stackOfPagesToShow
        };

        var onboardingView = await _viewRepository.Retrieve<PopupPage>(FeaturePagePath);
        onboardingView.BindingContext = featurePageShellViewModel;
    }

    /// <summary>
    /// Reads the previously shown pages first and then immediately records the current registration
    /// as shown. The NotSeen result therefore reflects the state before this call, and the next
    /// call sees every page as seen.
    /// </summary>
    private async Task<Tuple<string?, List<string>>> DeterminePagesToShow(OnboardingScope onboardingScope)
    {
        var pagesToShow = await _configurationService.GetConfiguration(ShownPagesConfigurationKey);
        
        List<string> alreadyShownPages;
        alreadyShownPages = pagesToShow ?? new List<string>();
        alreadyShownPages.Add(await _configurationService.GetConfiguration(ShownWelcomePageConfigurationKey));
        
        await _configurationService.SetConfiguration(ShownWelcomePageConfigurationKey, WelcomePage ?? "");
        await _configurationService.SetConfiguration(ShownPagesConfigurationKey, AllPagesWithoutWelcomePage.ToList());

        switch (onboardingScope)
        {
            case OnboardingScope.Full:
                 return Tuple.Create<string?, List<string>>(WelcomePage, AllFeaturePages.ToList()); 
            case OnboardingScope.NotSeenAllButWelcome:
                return Tuple.Create<string?, List<string>>(null, AllPagesWithoutWelcomePage.ToList());
            case OnboardingScope.NotSeen:
                // Example: with groups A = [a1, a2] and B = [b1], and a1 stored as shown, the
                // result is [a2, b1]. The welcome page is returned only if its path is not among
                // the stored pages.
                return Tuple.Create(WelcomePage != null && alreadyShownPages.Contains(WelcomePage) ? null : WelcomePage, AllFeaturePages.Except(alreadyShownPages).ToList());
            default:
                return Tuple.Create<string?, List<string>>(null, new List<string>());

        }
    }
    
    private IEnumerable<string> AllFeaturePages => GroupsAndTheirPages.Values.SelectMany(group => group);
    
    private IEnumerable<string> AllPagesWithoutWelcomePage => GroupsAndTheirPages.Values.SelectMany(group => group);

    /// <summary>
    /// Only logs a warning listing the overlapping paths; the registration goes ahead regardless.
    /// </summary>
    private void AssertNoneOfTheViewPathsAreAlreadyRegistered(string[] viewsPaths)
    {
        var registeredViews = new HashSet<string>(GroupsAndTheirPages.Values.SelectMany(pages => pages));

        if (!registeredViews.Overlaps(viewsPaths)) return;
        
        var alreadyRegisteredPages =
            string.Join(", ", registeredViews.Intersect(viewsPaths));

        _logger.LogWarning("You are trying to register view paths: {ViewsPaths} which are already registered: {PartsAlreadyRegistered}", viewsPaths, alreadyRegisteredPages);
    }

    private void AssertTheGroupIsNotAlreadyRegistered(string group)
    {
        if (GroupsAndTheirPages.ContainsKey(group))
        {
            _logger.LogWarning("Your are trying to register Group {Group} which is already registered", group);
        }
    }

    private void AssertWelcomePageIsNotAlreadySet()
    {
        if (!IsWelcomePageSet()) return;

        _logger.LogWarning("{WelcomePage} is already set as the welcome page", WelcomePage);
    }

    /// <summary>
    /// An empty string counts as unset, so registering an empty path raises no warning on the next
    /// call.
    /// </summary>
    private bool IsWelcomePageSet() => !string.IsNullOrEmpty(WelcomePage);

    /// <summary>
    /// Must run before the group's array is filtered, since it checks each requested path against
    /// the current array.
    /// </summary>
    private void LogWarningForUnregisteredViewsPaths(string group, string[] viewsPaths)
    {
        foreach (var viewsPath in viewsPaths)
        {
            if (!GroupsAndTheirPages[group].Contains(viewsPath))
            {
                _logger.LogWarning("Your are trying to unregister view {ViewsPath} which is not registered in Group {Group}", viewsPath, group);
            }
        }
    }
}
