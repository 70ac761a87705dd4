/*
 * Hosts the Streaming tab by taking its view model from the app's service provider and, once
 * layout reports a usable size, fixing the vertical slider at the width it was laid out with.
 */
using AsyncAwaitBestPractices.MVVM;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Models;
using Component.RemoteControl.MAUI.Helpers;
using Component.RemoteControl.MAUI.Views.CustomControls;
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.RemoteControl.MAUI.Views
{
    /// <summary>
    /// Control view class for the Streaming tab.
    /// </summary>
    public partial class StreamingView : ContentView
    {
        public StreamingView()
        {
            InitializeComponent();
            // GetService returns null when StreamingViewModel is not registered, which leaves the
            // bindings without a source.
            BindingContext = Startup.ServiceProvider.GetService<StreamingViewModel>();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Skips size passes that LayoutHelper reports as uninitialized, so no width is copied
            // from an unmeasured control.
            if (LayoutHelper.AreUninitialized(height, width))
            {
                return;
            }

            // Turning the current laid-out width into a requested width keeps later layout passes
            // from resizing the slider.
            VerticalSlider.WidthRequest = VerticalSlider.Width;
        }
    }
}
