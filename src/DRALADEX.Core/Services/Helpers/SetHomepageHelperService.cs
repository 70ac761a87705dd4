using System;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace DRALADEX.Core.Services.Helpers
{
    /// <summary>
    /// Makes the main drawer the app's root and shows the home page as its detail.
    /// </summary>
    public class SetHomepageHelperService : ISetHomepageHelperService
    {
        private readonly INavigationService _navigationService;
        private readonly IServiceProvider _serviceProvider;

        public SetHomepageHelperService(INavigationService navigationService, IServiceProvider serviceProvider)
        {
            _navigationService = navigationService;
            _serviceProvider = serviceProvider;
        }

        public async Task SetHomePage()
        {
            // The navigation service puts the page in the drawer's detail once the drawer is the
            // main page; without an app window there is no main page to replace.
            var application = Application.Current;
            if (application != null && application.MainPage is not MainDrawerPage)
            {
                var drawerPage = new MainDrawerPage(_serviceProvider.GetRequiredService<ILogger<MainDrawerPage>>())
                {
                    BindingContext = _serviceProvider.GetRequiredService<MainDrawerPageViewModel>()
                };
                application.MainPage = drawerPage;
            }

            await _navigationService.SetRootView(DraladexViewPaths.HomePage);
        }
    }
}
