using Component.RemoteControl.MAUI.Helpers;
using static Component.RemoteControl.Startup;
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.RemoteControl.MAUI.Views;

/// <summary>
/// Represents the TinnitusVolumeView, a custom view for adjusting tinnitus volume settings.
/// </summary>
public partial class TinnitusVolumeView : ContentView
{
    /// <summary>
    /// Represents a TinnitusVolumeView.
    /// </summary>
    public TinnitusVolumeView()
    {
        InitializeComponent();
        // The view model comes from the static service provider rather than the page, so the
        // binding context is set after the XAML is loaded.
        BindingContext = Startup.ServiceProvider.GetService<TinnitusVolumeViewModel>();
    }

    /// <summary>
    /// Handles the event when the size of the TinnitusVolumeView is allocated.
    /// </summary>
    /// <param name="width">The width of the allocated size.</param>
    /// <param name="height">The height of the allocated size.</param>
    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        // Return here if the width/height are not set yet.
        if (LayoutHelper.AreUninitialized(height, width))
        {
            // Sizes are not set yet, so the widths would be meaningless.
            return;
        }

        // Set fixed width for tinnitus wave slider, so the image can be stretched properly.
        VerticalSlider.WidthRequest = VerticalSlider.Width;
        // Each slider's width request is pinned to its measured width, not only the single
        // slider's, because either the two-slider or the one-slider grid can be hidden.
        VerticalSliderLeft.WidthRequest = VerticalSliderLeft.Width;
        VerticalSliderRight.WidthRequest = VerticalSliderRight.Width;
    }
}
