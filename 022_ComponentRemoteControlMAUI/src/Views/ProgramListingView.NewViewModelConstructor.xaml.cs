/*
 * Builds the program listing page's XAML-defined controls, then gives the page a new view model as
 * the binding context its bindings read from.
 */
using Component.RemoteControl.Delegates;
using Component.RemoteControl.MAUI.Delegates;
using Component.RemoteControl.Messages;
using Component.RemoteControl.MAUI.Messages;
using Component.RemoteControl.MAUI.Models;
using Component.RemoteControl.MAUI.TriggerActions;
using Component.RemoteControl.MAUI.Views.CustomControls;
using Component.RemoteControl.Messages.RemoteControlMessages;
using Component.RemoteControl.ViewModels;
using System.ComponentModel;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Component.RemoteControl.MAUI.Views;

public partial class ProgramListingView : ContentPage
{
	public ProgramListingView()
	{
		// Loads the controls declared in the XAML; the bindings on them resolve once the binding
		// context is set below.
		InitializeComponent();

		// Each page instance gets its own view model, made with no arguments.
		var programListPageViewModel = new ProgramListingViewModel();
		BindingContext = programListPageViewModel;
	}
}
