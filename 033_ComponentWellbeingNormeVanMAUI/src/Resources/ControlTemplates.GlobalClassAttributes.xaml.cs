using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{

	[global::Microsoft.Maui.Controls.Xaml.XamlFilePath("Resources/ControlTemplates.xaml")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[global::Microsoft.Maui.Controls.Xaml.XamlCompilation(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
	public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
	{
		
		
	}
}
