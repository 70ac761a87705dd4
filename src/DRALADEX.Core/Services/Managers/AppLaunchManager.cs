using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Picks the first page from what is stored: the setup selection while no hearing aids are
    /// paired, otherwise the home page in the main drawer, while the paired aids are connected again.
    /// </summary>
    public class AppLaunchManager : IAppLaunchManager
    {
        private const string AlphaWarningTitle = "Alpha version";
        private const string AlphaWarningMessage = "This is an alpha version of the app, meant for testing only.";
        private const string AlphaWarningAccept = "OK";

        private readonly IAppSetupStateHandler _appSetupStateHandler;
        private readonly ISetHomepageHelperService _setHomepageHelperService;
        private readonly INavigationService _navigationService;
        private readonly IHearingSystemInitializationService _hearingSystemInitializationService;

        public AppLaunchManager(
            IAppSetupStateHandler appSetupStateHandler,
            ISetHomepageHelperService setHomepageHelperService,
            INavigationService navigationService,
            IHearingSystemInitializationService hearingSystemInitializationService)
        {
            _appSetupStateHandler = appSetupStateHandler;
            _setHomepageHelperService = setHomepageHelperService;
            _navigationService = navigationService;
            _hearingSystemInitializationService = hearingSystemInitializationService;
        }

        public Task InitiateLaunchSequence()
        {
            if (_appSetupStateHandler.IsAppSetupCompleted)
            {
                _hearingSystemInitializationService.InitializeAsync(CancellationToken.None).AsFireAndForget();
                return _setHomepageHelperService.SetHomePage();
            }

            // At a start with consent already given no page is shown yet, and the navigation
            // service replaces the stack of a navigation page only; once the aids are forgotten the
            // setup shows without the drawer, as at the first start.
            if (Application.Current is { MainPage: null or FlyoutPage } application)
                application.MainPage = new NavigationPage();
            return _navigationService.SetRootView(DraladexViewPaths.SetupSelectionPage);
        }

        public Task ShowAlphaWarning()
        {
            var page = Application.Current?.MainPage;
            return RTAppData.IsAlphaBuild && page != null
                ? page.DisplayAlert(AlphaWarningTitle, AlphaWarningMessage, AlphaWarningAccept)
                : Task.CompletedTask;
        }

        public async Task SetCurrentDetailPage(string pageTitle, bool resetNavigation)
        {
            await _setHomepageHelperService.SetHomePage();

            if (Application.Current?.MainPage is MainDrawerPage { BindingContext: MainDrawerPageViewModel drawerViewModel }
                && drawerViewModel.MasterPageViewModel?.MasterPageItems?.FirstOrDefault(item => item.Title == pageTitle) is { } item)
            {
                drawerViewModel.MasterPageViewModel.SelectedItem = item;
            }
        }
    }
}
