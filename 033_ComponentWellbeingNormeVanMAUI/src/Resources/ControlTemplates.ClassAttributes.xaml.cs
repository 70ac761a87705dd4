namespace Component.Wellbeing.NormeVan.MAUI.Resources;

using System.Diagnostics.CodeAnalysis;

[Microsoft.Maui.Controls.Xaml.XamlFilePath("Resources/ControlTemplates.xaml")]
[Microsoft.Maui.Controls.Xaml.XamlCompilation(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
[ExcludeFromCodeCoverage]
public partial class ControlTemplates
    : global::Microsoft.Maui.Controls.ResourceDictionary
{
}
