/*
 * Backs a content view whose XAML markup is compiled at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TileView : ContentView
{
    public TileView()
    {
        // Creates the controls declared in the matching XAML markup.
        InitializeComponent();
    }
}
