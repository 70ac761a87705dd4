/*
 * Content view whose constructor builds the layout declared in its XAML markup.
 */
using Component.Wellbeing.NormeVan.MAUI.Extensions;

namespace Component.Wellbeing.NormeVan.MAUI.Views;

public partial class WelcomeView : ContentView
{
    public WelcomeView()
    {
        InitializeComponent();
    }
}
