/*
 * Page that receives its view model through the constructor and binds to it before loading its
 * XAML.
 */
using Component.HearingAidConnection.ViewModels;

namespace Component.HearingAidConnection.MAUI.Views;

public partial class ScanPage : ContentPage
{
    public ScanPage(ScanPageViewModel scanPageViewModel)
    {
        BindingContext = scanPageViewModel;

        InitializeComponent();
    }
}
