/*
 * Mopups popup page whose compiled XAML layout binds to a view model passed in through the
 * constructor.
 */
using Component.Wellbeing.NormeVan.ViewModel;
using Microsoft.Maui.Controls.Xaml;
using Mopups.Pages;

namespace Component.Wellbeing.NormeVan.MAUI.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class InfoPopup : PopupPage
{
    public InfoPopup(InfoPopupViewModel infoPopupViewModel)
    {
        InitializeComponent();
        // Bindings declared in the XAML resolve against this view model.
        BindingContext = infoPopupViewModel;
    }
}
