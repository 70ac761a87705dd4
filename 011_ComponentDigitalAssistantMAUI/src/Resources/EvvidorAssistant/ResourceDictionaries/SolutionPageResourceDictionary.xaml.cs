/*
 * Code-behind for a XAML resource dictionary that is compiled ahead of time and excluded from
 * coverage.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls.Xaml;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

[ExcludeFromCodeCoverage]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SolutionPageResourceDictionary
{
	public SolutionPageResourceDictionary()
	{
		// Loads the dictionary's XAML-defined resources, so they exist before anything looks them
		// up.
		InitializeComponent();
	}
}
