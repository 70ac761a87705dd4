/*
 * Binds the view to a SoundBalanceViewModel from the service provider, and after each real layout
 * pass pins the vertical slider's requested width to its measured width.
 */
using Component.RemoteControl.MAUI.Helpers;
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace Component.RemoteControl.MAUI.Views;

public partial class SoundBalanceView : ContentView
{
    public SoundBalanceView()
    {
        InitializeComponent();
        BindingContext = Startup.ServiceProvider.GetService<SoundBalanceViewModel>();
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        // Returns early while LayoutHelper reports the size as uninitialized, so no width request
        // is set from it.
        if (LayoutHelper.AreUninitialized(height, width))
        {
            return;
        }

        // Copying the measured width into WidthRequest holds the slider at that width in later
        // layout passes.
        VerticalSlider.WidthRequest = VerticalSlider.Width;
    }
}
