/*
 * Main menu view that takes a view model as its binding context, runs its async Initialize on
 * Setup and deregisters its event handlers on Cleanup.
 */
using Component.Wellbeing.NormeVan.ViewModel;

namespace Component.Wellbeing.NormeVan.MAUI.Views;

public partial class MainMenu : ContentView
{
    private readonly MainMenuViewModel                     _viewModel;
    
    public MainMenu(MainMenuViewModel   vm)
    {
        _viewModel = vm;
        // Set before InitializeComponent, so bindings created from the XAML already have the view
        // model as their source.
        BindingContext = _viewModel;

        InitializeComponent();
    }

    public async Task Setup()
    {
        await _viewModel.Initialize();
    }

    public void Cleanup()
    {
        _viewModel.DeregisterEventHandlers();
    }
}
