/*
 * Builds the modes banner and binds it to a ModesBannerViewModel from the service provider;
 * HomeView later reads this binding context and registers it as a child.
 */
using static Component.RemoteControl.Startup;
using Component.RemoteControl.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;

namespace Component.RemoteControl.MAUI.Views;

public partial class ModesBannerView : ContentView
{
	public ModesBannerView()
	{
		InitializeComponent();
		
        this.BindingContext = Startup.ServiceProvider.GetService<ModesBannerViewModel>();
    }
}
