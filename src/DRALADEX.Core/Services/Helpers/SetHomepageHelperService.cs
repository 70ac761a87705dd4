using System;
using System.Threading.Tasks;
using System.Linq;
using Component.Contracts;
using Component.Telecare.Lessons.Models;
using DRALADEX.Core.Localization;
using DRALADEX.Core.ViewModels.Help;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.ViewModels.Settings;
using DRALADEX.Core.ViewModels.Toolbar;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using DRALADEX.Navigation.MVVM;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.Services.Helpers
{
    /// <summary>
    /// Makes the main drawer the app's root, with the app's toolbar, and shows the home page as its
    /// detail.
    /// </summary>
    public class SetHomepageHelperService : ISetHomepageHelperService
    {
        private readonly IServiceProvider _serviceProvider;
        private RTAppToolbarViewModel _toolbarViewModel;

        public SetHomepageHelperService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// The home page is the drawer's first page, built once by the drawer's page cache: a new
        /// drawer shows it, and a drawer already shown selects it again.
        /// </summary>
        public Task SetHomePage()
        {
            var application = Application.Current;
            if (application?.MainPage is MainDrawerPage { BindingContext: MainDrawerPageViewModel shown })
            {
                shown.MasterPageViewModel.SelectedItem = shown.MasterPageViewModel.MasterPageItems.First();
            }
            else if (application != null)
            {
                var drawerViewModel = _serviceProvider.GetRequiredService<MainDrawerPageViewModel>();
                // Every drawer made gets the same toolbar: the pages it shows are kept, and with them the items they got.
                drawerViewModel.ToolbarViewModel = _toolbarViewModel ??= _serviceProvider.GetRequiredService<RTAppToolbarViewModel>();
                drawerViewModel.InitMasterPageItems(CreateMasterPageItems());
                var drawerPage = new MainDrawerPage(_serviceProvider.GetRequiredService<ILogger<MainDrawerPage>>());
                drawerPage.InitFromViewModel(drawerViewModel);
                application.MainPage = drawerPage;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The drawer's pages: the control (home) page first, then the settings and help. Their
        /// view models are the app's single instances, so each page keeps its state. A Telecare
        /// pairing also offers the daily satisfaction (028's training page).
        /// </summary>
        private MasterPageItem[] CreateMasterPageItems()
        {
            var localizationService = _serviceProvider.GetRequiredService<ILocalizationService>();
            MasterPageItem Item(PropertyChangedHandlerBase viewModel, string titleKey, Action navigate = null) => new MasterPageItemBuilder()
                .WithViewModel(viewModel)
                .WithTitleKey(titleKey)
                .WithTitle(localizationService.GetLocalizedString(titleKey))
                .WithAutomationId(titleKey)
                .WithCustomNavigation(navigate)
                .Build();

            return new[]
            {
                Item(_serviceProvider.GetRequiredService<HomeViewModel>(), LocalizationKeys.ControlPageTitle),
                _serviceProvider.GetRequiredService<IPairingTypeService>().GetPairingType().IsTelecarePairing()
                    ? Item(null, LocalizationKeys.TrainingPageTitle, () => _serviceProvider.GetRequiredService<INavigationService>()
                        .NavigateAsync(Component.Telecare.DailySatisfaction.NavigationPaths.DailySatisfaction).AsFireAndForget())
                    : null,
                Item(_serviceProvider.GetRequiredService<SettingsViewModel>(), LocalizationKeys.SettingsPageTitle),
                Item(_serviceProvider.GetRequiredService<HelpViewModel>(), LocalizationKeys.HelpPageTitle)
            }.Where(item => item != null).ToArray();
        }
    }
}
