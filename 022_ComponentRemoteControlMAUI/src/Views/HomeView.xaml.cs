/*
 * Builds the home screen, collects the view models of its three child views into the home view
 * model, then binds the screen to it.
 */
using static Component.RemoteControl.Startup;
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.RemoteControl.MAUI.Views;

public partial class HomeView : ContentView
{
	public HomeView()
	{
		InitializeComponent();
		// This runs after InitializeComponent so the named children exist and have already set
		// their binding contexts; a context that is not a HomeViewChildViewModel makes its cast
		// throw.
		var vm = Startup.ServiceProvider.GetService<HomeViewModel>();
        vm.HomeViewChildViewModels.Add((HomeViewChildViewModel)TabControlView.BindingContext);
        vm.HomeViewChildViewModels.Add((HomeViewChildViewModel)ModesBannerView.BindingContext);
        vm.HomeViewChildViewModels.Add((HomeViewChildViewModel)TopBannerView.BindingContext);


        this.BindingContext = vm;
    }
}
