/*
 * Content view whose bindings resolve against a view model taken from the dependency injection
 * container.
 */
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel;

namespace Component.RemoteControl.MAUI.Views;

public partial class TabControlView : ContentView
{
	public TabControlView()
	{
		InitializeComponent();

		// GetService returns null when the view model is unregistered, leaving every binding
		// without a source.
		BindingContext = Startup.ServiceProvider.GetService<TabControlViewModel>();
	}
}
