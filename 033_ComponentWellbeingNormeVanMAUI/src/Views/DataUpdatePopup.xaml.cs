/*
 * Popup page that lays out its compiled XAML and binds it to a view model passed in by the caller.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Views;

using Component.Wellbeing.NormeVan.ViewModel;
using Microsoft.Maui.Controls.Xaml;
using Mopups.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DataUpdatePopup : PopupPage
{
    public DataUpdatePopup(DataUpdatePopupViewModel dataUpdatePopupViewModel)
    {
        this.InitializeComponent();

        // Set after InitializeComponent, so the XAML's elements exist and inherit this context.
        this.BindingContext = dataUpdatePopupViewModel;
    }
}
