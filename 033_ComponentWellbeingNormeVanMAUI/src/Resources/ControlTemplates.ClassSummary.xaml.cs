namespace Component.Wellbeing.NormeVan.MAUI.Resources;

using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

/// <summary>
/// Contains control templates to be used in all app elements.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
[ExcludeFromCodeCoverage]
public partial class ControlTemplates : ResourceDictionary
{
}
