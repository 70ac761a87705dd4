/*
 * Page bound to an injected view model, which it initializes each time the page appears and whose
 * event handlers it deregisters each time the page disappears.
 */
using Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity;
using System.Diagnostics.CodeAnalysis;

namespace Component.Wellbeing.NormeVan.MAUI.Views.PhysicalActivity;

public partial class PhysicalActivityDashboard : ContentPage
{
    [SuppressMessage("Usage", "CA2213:Disposable fields should be disposed", Justification = "Not needed")]
    private readonly PhysicalActivityDashboardViewModel _physicalActivityDashboardViewModel;

    public PhysicalActivityDashboard(PhysicalActivityDashboardViewModel vm)
    {
        InitializeComponent();
        // One instance serves as both the XAML binding source and the field the lifecycle
        // overrides call.
        BindingContext = _physicalActivityDashboardViewModel = vm;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // This runs on every appearance, not only the first.
        await _physicalActivityDashboardViewModel.Initialize();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        _physicalActivityDashboardViewModel.DeregisterEventHandlers();
    }
}
