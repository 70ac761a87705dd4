/*
 * A MAUI page binds to an injected dashboard view model, awaits its initialization each time the
 * page appears, and has it deregister event handlers each time the page disappears.
 */
using Component.Wellbeing.NormeVan.ViewModel.SocialActivity;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Views.SocialActivity
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SocialActivityDashboard : ContentPage
    {
        private readonly SocialActivityDashboardViewModel _socialActivityDashboardViewModel;

        public SocialActivityDashboard(SocialActivityDashboardViewModel vm)
        {
            InitializeComponent();
            // The same instance serves as the binding source and as the view model that the
            // appearing and disappearing overrides call.
            BindingContext = _socialActivityDashboardViewModel = vm;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not only the first.
            await _socialActivityDashboardViewModel.Initialize();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _socialActivityDashboardViewModel.DeregisterEventHandlers();
        }
    }
}
