/*
 * Renders custom controls inside the started app, running each setup step through Run. The
 * circular slider test hooks PaintSurface, sets a zoom value on the view model, then forces a 200
 * by 200 layout so the control gets a canvas and paints; after that it samples two pixels of the
 * snapshot. The handler test attaches VerticalSliderHandler to a slider with Maximum 10 and drives
 * the Android SeekBar's progress directly. It then raises the touch-release event through the seek
 * bar's private delegate field to see the command fire.
 */
extern alias android;
using Android.Widget;
using Component.RemoteControl.MAUI.Platforms;
using Component.RemoteControl.MAUI.Views;
using Component.RemoteControl.MAUI.Views.CustomControls;
using Component.RemoteControl.ViewModels;
using SkiaSharp;
using static Component.RemoteControl.Tests.RemoteControl;
using static StartedApp;

namespace Component.RemoteControl.Tests;

/// <summary>022's custom controls and 023's Android slider handler, in the started app.</summary>
public class ViewTests
{
    [Fact]
    public void TheZoomSliderDrawsItsTrackAndTheZoomArcOnceLaidOut()
    {
        // Set only inside the paint handler; if the slider never paints, the assertions below fail
        // on null.
        SKBitmap drawn = null;
        Run(() =>
        {
            var view = Get<DirectionalHearingView>();
            var slider = view.GetVisualTreeDescendants().OfType<CircularSlider>().Single();
            slider.PaintSurface += (_, e) => drawn = SKBitmap.FromImage(e.Surface.Snapshot());
            ((DirectionalHearingViewModel)view.BindingContext).IntelliZoomValue = 5;
            // Without an explicit size the control has no surface to paint, so the handler above
            // would never run.
            slider.Layout(new Rect(0, 0, 200, 200));
            return Task.CompletedTask;
        });

        // Zoom 5 of 20 mirrors to 15: the arc runs over the lower half, the upper half keeps the plain track.
        Assert.Equal(SKColors.Crimson, drawn.GetPixel(100, 188));
        Assert.Equal(SKColors.LightGray, drawn.GetPixel(100, 12));
    }

    [Fact]
    public void SliderHandlerSnapsTheThumbToWholeStepsAndReportsTheValueOnRelease()
    {
        var slider = new VerticalCustomSlider { Maximum = 10 };
        var released = new List<object>();
        slider.ValueChangedCommand = new Microsoft.Maui.Controls.Command(released.Add);
        var handler = new VerticalSliderHandler();
        SeekBar seekBar = null;
        Run(() =>
        {
            handler.SetMauiContext(new MauiContext((IServiceProvider)DRALADEX.Maui.App.Container));
            handler.SetVirtualView(slider);
            seekBar = (SeekBar)handler.PlatformView;
            // With Max 1000 and a slider maximum of 10, one whole step is 100 progress units; 437
            // is 4.37 steps, so the thumb lands on 400 and Value on 4.
            seekBar.Max = 1000;
            seekBar.Progress = 437;
            return Task.CompletedTask;
        });
        Assert.Equal(400, seekBar.Progress);
        Assert.Equal(4, slider.Value);
        // Moving the thumb alone does not invoke ValueChangedCommand.
        Assert.Empty(released);

        // The user lifts the finger: the phone raises the seek bar's StopTrackingTouch (no screen here).
        var stopTracking = (EventHandler<SeekBar.StopTrackingTouchEventArgs>)typeof(SeekBar)
            .GetField(nameof(SeekBar.StopTrackingTouch), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.GetValue(seekBar)!;
        // Invoking the delegate directly reaches every handler subscribed to StopTrackingTouch, as
        // a real finger lift would.
        Run(() =>
        {
            stopTracking(seekBar, new SeekBar.StopTrackingTouchEventArgs(seekBar));
            return Task.CompletedTask;
        });
        // The command receives the slider value as a double, hence 4.0.
        Assert.Equal(new object[] { 4.0 }, released);
    }
}
