/*
 * Hosts the home view and links the page's view model to the inner home view. The page's
 * BindingContext is set before InitializeComponent, and homeView exists only after that call, so
 * its BindingContext is cast to IHomeViewAware afterwards. Every appearance starts the foreground
 * service without awaiting it.
 */
using CommunityToolkit.Maui.Core;
using Component.RemoteControl.Contracts;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.Views;
using RENBEVIA.Foundation;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Maui.Views.Home
{
    public partial class HomePage : AppBaseContentPage
    {
        private readonly HomeViewModel homeViewModel;

        public HomePage(HomeViewModel homeViewModel)
        {
            BindingContext = homeViewModel;
            InitializeComponent();
            homeViewModel.HomeViewAware = (IHomeViewAware)homeView.BindingContext;
            this.homeViewModel = homeViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            homeViewModel.StartForegroundService().AsFireAndForget();
        }
    }
}
