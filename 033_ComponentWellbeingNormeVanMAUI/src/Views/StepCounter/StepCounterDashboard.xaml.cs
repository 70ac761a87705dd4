/*
 * Code-behind for a step counter dashboard page that binds to an injected view model, initializes
 * it each time the page appears and deregisters its event handlers each time it disappears.
 */
using Component.Wellbeing.NormeVan.ViewModel.StepCounter;

using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Views.StepCounter;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class StepCounterDashboard
{
    private readonly StepCounterDashboardViewModel _stepCounterDashboardViewModel;

    public StepCounterDashboard(StepCounterDashboardViewModel vm)
    {
        InitializeComponent();
        // The same instance is the binding source and the target of the lifecycle calls below.
        BindingContext = _stepCounterDashboardViewModel = vm;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _stepCounterDashboardViewModel.Initialize();
    }
    
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Pairs with Initialize in OnAppearing, which runs again on every appearance.
        _stepCounterDashboardViewModel.DeregisterEventHandlers();
    }
}
