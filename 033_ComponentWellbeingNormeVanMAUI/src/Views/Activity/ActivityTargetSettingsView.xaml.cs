/*
 * Code-behind for a content view whose XAML is compiled at build time and loaded by its
 * constructor.
 */
using Component.Wellbeing.NormeVan.MAUI.Converters;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Views.Activity;

[XamlCompilationAttribute(XamlCompilationOptions.Compile)]
public partial class ActivityTargetSettingsView : ContentView
{
    public ActivityTargetSettingsView()
    {
        // Builds the controls declared in the paired XAML; without this call the view stays empty.
        InitializeComponent();
    }
}
