/*
 * Code-behind for a resource dictionary whose XAML is compiled at build time.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources;

[XamlCompilation(XamlCompilationOptions.Compile)]
[ExcludeFromCodeCoverage]
public partial class ControlTemplates : ResourceDictionary
{
    public ControlTemplates()
    {
        // Loads the paired XAML entries; without this call the dictionary stays empty.
        InitializeComponent();
    }
}
