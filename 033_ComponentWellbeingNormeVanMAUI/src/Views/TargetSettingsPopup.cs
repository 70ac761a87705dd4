/*
 * A Mopups popup page whose layout comes from compiled XAML, loaded at construction.
 */
using Microsoft.Maui.Controls.Xaml;
using Mopups.Pages;
namespace Component.Wellbeing.NormeVan.MAUI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TargetSettingsPopup : PopupPage
    {
        public TargetSettingsPopup()
        {
            // Builds the XAML-defined controls; without this call the popup renders empty.
            InitializeComponent();
        }
    }
}
