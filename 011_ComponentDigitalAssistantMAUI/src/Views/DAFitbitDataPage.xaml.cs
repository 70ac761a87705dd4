/*
 * Takes its view model through the constructor, binds it, and passes each page appearance on to
 * that view model.
 */
using Component.DigitalAssistant.ViewModel;

namespace Component.DigitalAssistant.MAUI.Views;

public partial class DAFitbitDataPage : ContentPage
{
    public DAFitbitDataPage(DigitalAssistantFitBitDataViewModel digitalAssistantFitBitDataViewModel)
    {
        this.InitializeComponent();
        BindingContext = digitalAssistantFitBitDataViewModel;
    }

    /// <summary>
    /// The cast requires BindingContext to still hold the constructor's view model type; anything
    /// else throws here.
    /// </summary>
    protected override void OnAppearing()
    {
        ((DigitalAssistantFitBitDataViewModel)BindingContext)
            .OnAppearing();
    }
}
