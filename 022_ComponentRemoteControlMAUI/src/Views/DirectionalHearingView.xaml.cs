/*
 * Builds the directional hearing panel from XAML, then binds it to a view model taken from the
 * application-wide service provider.
 */
using static Component.RemoteControl.Startup;
using Component.RemoteControl.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using RENBEVIA.Foundation.Shared.Abstractions;

namespace Component.RemoteControl.MAUI.Views;

public partial class DirectionalHearingView : ContentView
{
	public DirectionalHearingView()
	{
		InitializeComponent();

        // GetService returns null for an unregistered type, which would leave the panel with no
        // binding context.
        this.BindingContext = Startup.ServiceProvider.GetService<DirectionalHearingViewModel>();
    }
}
