/*
 * Builds a volume control view whose binding context is a VolumeViewModel taken from the app's
 * service provider. Each size allocation with a usable size fixes the three vertical sliders'
 * requested widths to their laid-out widths. A change-notification handler makes a visual
 * element's parent layout hide and reappear.
 */
using Component.RemoteControl.MAUI.Converters;
using Component.RemoteControl.MAUI.Helpers;
using Component.RemoteControl.ViewModels;
using Component.RemoteControl.MAUI.TriggerActions;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel;

namespace Component.RemoteControl.MAUI.Views;

public partial class VolumeView : ContentView
{
    public VolumeView()
    {
        InitializeComponent();

        // GetService returns null when VolumeViewModel is not registered, leaving the binding
        // context null.
        var viewModel = Component.RemoteControl.Startup.ServiceProvider.GetService<VolumeViewModel>();
        this.BindingContext = viewModel;
    }

    private static void HandlePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (sender is VisualElement visualElement)
        {
            ToggleParentVisibility(visualElement);
        }
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        // Returns before copying widths while LayoutHelper reports the size as not yet set.
        if (LayoutHelper.AreUninitialized(height, width))
        {
            return;
        }

        // Copies the width the slider got in this layout pass into WidthRequest, so it keeps that
        // width in later passes.
        VerticalSlider.WidthRequest = VerticalSlider.Width;
        VerticalSliderLeft.WidthRequest = VerticalSliderLeft.Width;
        VerticalSliderRight.WidthRequest = VerticalSliderRight.Width;
    }

    private static void ToggleParentVisibility(Element element)
    {
        if (element.Parent is Layout parentLayout)
        {
            // Hiding then showing leaves the parent visible but flips its visibility twice, which
            // prompts it to lay out again.
            parentLayout.IsVisible = false;
            parentLayout.IsVisible = true;
        }
    }
}
