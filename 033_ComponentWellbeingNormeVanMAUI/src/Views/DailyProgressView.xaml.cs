/*
 * Code-behind for a MAUI view whose content is declared in XAML and compiled at build time.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DailyProgressView : ContentView
    {
        public DailyProgressView()
        {
            // Loads the XAML-defined elements, which do not exist until this call runs.
            InitializeComponent();
        }
    }
}
