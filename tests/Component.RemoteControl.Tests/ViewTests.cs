extern alias android;
using Android.Widget;
using Component.Contracts;
using Component.RemoteControl.MAUI.Platforms;
using Component.RemoteControl.MAUI.Views;
using Component.RemoteControl.MAUI.Views.CustomControls;
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using SkiaSharp;

namespace Component.RemoteControl.Tests;

/// <summary>022's views built with their view models, and 023's Android slider handler.</summary>
public class ViewTests
{
    private readonly RemoteControlApp _app = new();

    public ViewTests()
    {
        var application = new Application();
        MAUI.Platforms.Startup.Apply(application.Resources);
        // The brand's colours, which the host's branding puts in the app resources.
        application.Resources["SecondaryShadow"] = Color.FromArgb("#848484");
    }

    [Fact]
    public async Task ProgramListOpensAtItsPathWithItsViewModelAndEditsANameInAnEntry()
    {
        var programs = await _app.Get<IViewRepository>().Retrieve<ProgramListingView>("Component.RemoteControl/view/programlistingview");
        Assert.IsType<ProgramListingViewModel>(programs.BindingContext);
        // A program row turns into an entry for its name while editing.
        var editRow = (Grid)((ControlTemplate)programs.Resources["EntryView"]).CreateContent();
        Assert.Single(editRow.Children.OfType<ProgramListEntry>());
    }

    [Fact]
    public void TheZoomSliderDrawsItsTrackAndTheZoomArcOnceLaidOut()
    {
        var view = _app.Get<DirectionalHearingView>();
        var slider = view.GetVisualTreeDescendants().OfType<CircularSlider>().Single();
        SKBitmap drawn = null;
        slider.PaintSurface += (_, e) => drawn = SKBitmap.FromImage(e.Surface.Snapshot());
        ((DirectionalHearingViewModel)view.BindingContext).IntelliZoomValue = 5;

        slider.Layout(new Rect(0, 0, 200, 200));

        // Zoom 5 of 20 mirrors to 15: the arc runs over the lower half, the upper half keeps the plain track.
        Assert.Equal(SKColors.Crimson, drawn.GetPixel(100, 188));
        Assert.Equal(SKColors.LightGray, drawn.GetPixel(100, 12));
    }

    [Fact]
    public async Task SliderHandlerSnapsTheThumbToWholeStepsAndReportsTheValueOnRelease()
    {
        var slider = new VerticalCustomSlider { Maximum = 10 };
        var released = new List<object>();
        slider.ValueChangedCommand = new Microsoft.Maui.Controls.Command(released.Add);
        var handler = new VerticalSliderHandler();
        handler.SetMauiContext(new MauiContext(_app.Services));
        handler.SetVirtualView(slider);
        await Task.Yield();
        var seekBar = (SeekBar)handler.PlatformView;
        seekBar.Max = 1000;

        seekBar.Progress = 437;
        Assert.Equal(400, seekBar.Progress);
        Assert.Equal(4, slider.Value);
        Assert.Empty(released);

        // The user lifts the finger: the phone raises the seek bar's StopTrackingTouch (no screen here).
        var stopTracking = (EventHandler<SeekBar.StopTrackingTouchEventArgs>)typeof(SeekBar)
            .GetField(nameof(SeekBar.StopTrackingTouch), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.GetValue(seekBar)!;
        stopTracking(seekBar, new SeekBar.StopTrackingTouchEventArgs(seekBar));
        Assert.Equal(new object[] { 4.0 }, released);
    }
}
