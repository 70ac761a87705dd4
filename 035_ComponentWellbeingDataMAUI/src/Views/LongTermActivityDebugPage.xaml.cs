/*
 * Shows a MAUI page bound to an injected view model, which it asks to initialize again each time
 * the page appears.
 */
using Component.Wellbeing.Data.Processing.ViewModels.DebugPages;

namespace Component.Wellbeing.Data.MAUI.Views;

public partial class LongTermActivityDebugPage : ContentPage
{
    private readonly LongTermActivityDebugPageViewModel _longTermActivityDebugPageViewModel;
    public LongTermActivityDebugPage(LongTermActivityDebugPageViewModel vm)
    {
        InitializeComponent();
        // The view model is stored as a field too, so OnAppearing can call it without casting
        // BindingContext.
        BindingContext = _longTermActivityDebugPageViewModel = vm;
    }
    
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _longTermActivityDebugPageViewModel.Initialize();
    }
}
