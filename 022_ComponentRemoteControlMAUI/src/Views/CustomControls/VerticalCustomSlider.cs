using System.Windows.Input;

namespace Component.RemoteControl.MAUI.Views.CustomControls;

/// <summary>
/// The slider inside <see cref="VerticalSlider"/>. Its platform handler snaps the thumb to whole
/// steps, measures the thumb, and reports when the user lets go, which runs ValueChangedCommand.
/// </summary>
public class VerticalCustomSlider : Slider
{
    public static readonly BindableProperty ValueChangedCommandProperty = BindableProperty.Create(
        nameof(ValueChangedCommand),
        typeof(ICommand),
        typeof(VerticalCustomSlider));

    public ICommand ValueChangedCommand
    {
        get => (ICommand)GetValue(ValueChangedCommandProperty);
        set => SetValue(ValueChangedCommandProperty, value);
    }

    /// <summary>
    /// Distance from the track end to the thumb centre, set by the platform handler.
    /// </summary>
    public double InitialThumbHeightOffset { get; set; }

    public void OnSliderValueChanged(double value) => Value = value;

    public void OnProgressChanged() => OnPropertyChanged(nameof(InitialThumbHeightOffset));

    public void OnSliderStopTrackingTouch()
    {
        if (ValueChangedCommand?.CanExecute(Value) == true)
        {
            ValueChangedCommand.Execute(Value);
        }
    }
}
