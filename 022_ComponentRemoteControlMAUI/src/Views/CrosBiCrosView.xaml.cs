/*
 * Binds this view to a CrosBiCrosViewModel and IUiThreadService taken from the app's service
 * provider, and shows or hides two grid columns by the view model's IsBiCrosSetupSupported. The
 * widths are applied once at construction and again whenever that property changes, always on the
 * UI thread.
 */
using System.ComponentModel;
using Component.Contracts;
using Component.RemoteControl.Helpers;
using Component.RemoteControl.MAUI.Helpers;
using Component.RemoteControl.ViewModels;

namespace Component.RemoteControl.MAUI.Views;

public partial class CrosBiCrosView : ContentView
{
    private readonly IUiThreadService _uiThread;
    public CrosBiCrosView()
    {
        InitializeComponent();

        var crosBiCrosViewModel = Startup.ServiceProvider.GetService<CrosBiCrosViewModel>()!;
        _uiThread = Startup.ServiceProvider.GetService<IUiThreadService>()!;
        BindingContext = crosBiCrosViewModel;

        crosBiCrosViewModel.PropertyChanged += OnPropertyChanged;
        // Applies the current value, since no change event fires for a value already set.
        UpdateBiCrosWidth(crosBiCrosViewModel);
    }

    private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(CrosBiCrosViewModel.IsBiCrosSetupSupported))
        {
            // The sender is the view model subscribed in the constructor, so the null-forgiving
            // use holds.
            var crosBiCrosViewModel = sender as CrosBiCrosViewModel;

            UpdateBiCrosWidth(crosBiCrosViewModel!);
        }
    }

    private void UpdateBiCrosWidth(CrosBiCrosViewModel crosBiCrosViewModel)
    {
        _uiThread.ExecuteOnUiThread(() =>
        {
            // Star takes the remaining space; a width of 0 hides the column while keeping later
            // column indices unchanged.
            BiCrosColumn.Width = crosBiCrosViewModel.IsBiCrosSetupSupported ? GridLength.Star : 0;
            BicrosMinMaxColumn.Width = crosBiCrosViewModel.IsBiCrosSetupSupported ? GridLength.Auto : 0;
        });
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        
        if (LayoutHelper.AreUninitialized(height, width))
            return;
        
        // Once a real size exists, the measured widths become the requested widths, fixing the
        // sliders at that width in later layout passes.
        VerticalSliderLeft.WidthRequest = VerticalSliderLeft.Width;
        VerticalSliderRight.WidthRequest = VerticalSliderRight.Width;
    }
}
