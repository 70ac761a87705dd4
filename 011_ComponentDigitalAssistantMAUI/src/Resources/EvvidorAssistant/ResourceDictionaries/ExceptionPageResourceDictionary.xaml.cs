/*
 * Code-behind for a compiled XAML resource dictionary whose resources are loaded when it is
 * constructed.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ExceptionPageResourceDictionary : ResourceDictionary
{
	public ExceptionPageResourceDictionary()
	{
		// Loads the resources declared in XAML; without this call the dictionary stays empty.
		InitializeComponent();
	}
}
