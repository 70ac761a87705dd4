/*
 * Code-behind for a view whose XAML markup is compiled at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Views.Activity;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ActivityDailyProgressView
{
    public ActivityDailyProgressView()
    {
        // Builds the element tree declared in this view's XAML.
        InitializeComponent();
    }
}
