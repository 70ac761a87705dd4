/*
 * Wraps an inner slider named CustomVerticalSlider and a ValueLabel, and keeps a value label and a
 * background image lined up with the thumb. Whenever the control's size or any inner slider
 * property changes, it recomputes the thumb's offset with GetThumbYOffset. From that offset it
 * derives ValueLabelHeight and BackgroundImageHeight and refreshes the label text. After loading,
 * it re-sets some values so the layout is computed again.
 */
using System.Globalization;
using System.Windows.Input;

namespace Component.RemoteControl.MAUI.Views.CustomControls;

/// <summary>
/// Represents a vertical slider control that allows the user to select a value by moving a thumb along a vertical track.
/// </summary>
public partial class VerticalSlider : ContentView
{
    #region CONSTANTS

    /// <summary>
    /// Doubles the inner slider's initial thumb offset so it is taken off both ends of the usable
    /// track length.
    /// </summary>
    private const int ThumbHeightOffsetMultiplier = 2;
    /// <summary>
    /// Divisor used to take half of the label height.
    /// </summary>
    private const int HalfWay = 2;

    #endregion

    #region FIELDS

    public static readonly BindableProperty MinimumProperty = BindableProperty.Create(
        nameof(Minimum),
        typeof(double),
        typeof(Slider),
        default(double));

    public static readonly BindableProperty MaximumProperty = BindableProperty.Create(
        nameof(Maximum),
        typeof(double),
        typeof(Slider),
        1.0);

    public static readonly BindableProperty ValueProperty = BindableProperty.Create(
        nameof(Value),
        typeof(double),
        typeof(Slider),
        default(double),
        BindingMode.TwoWay);

    public static readonly BindableProperty ValueChangedCommandProperty = BindableProperty.Create(
        nameof(ValueChangedCommand),
        typeof(ICommand),
        typeof(VerticalCustomSlider),
        defaultValue: default(ICommand)!);

    public static readonly BindableProperty BackgroundImageHeightProperty = BindableProperty.Create(
        nameof(BackgroundImageHeight),
        typeof(double),
        typeof(Image),
        defaultValue: default(double));

    public static readonly BindableProperty ValueLabelHeightProperty = BindableProperty.Create(
        nameof(ValueLabelHeight),
        typeof(double),
        typeof(Label),
        defaultValue: default(double));

    public static readonly BindableProperty BackgroundImageProperty = BindableProperty.Create(
        nameof(BackgroundImage),
        typeof(string),
        typeof(Image),
        defaultValue: default(string));

    public static readonly BindableProperty IsBackgroundImageAvailableProperty = BindableProperty.Create(
        nameof(IsBackgroundImageAvailable),
        typeof(bool),
        typeof(Image),
        defaultValue: null);

    #endregion

    #region PROPERTIES

    public double BackgroundImageHeight
    {
        get => (double)GetValue(BackgroundImageHeightProperty);
        set => SetValue(BackgroundImageHeightProperty, value);
    }

    public double ValueLabelHeight
    {
        get => (double)GetValue(ValueLabelHeightProperty);
        set => SetValue(ValueLabelHeightProperty, value);
    }

    public string BackgroundImage
    {
        get => (string)GetValue(BackgroundImageProperty);
        set => SetValue(BackgroundImageProperty, value);
    }

    /// <summary>
    /// A plain property with no change notification; it is added to the slider value before
    /// rounding in both display strings.
    /// </summary>
    public double DisplayTextOffset { get; set; }

    public bool IsBackgroundImageAvailable
    {
        get => (bool)GetValue(IsBackgroundImageAvailableProperty);
        set => SetValue(IsBackgroundImageAvailableProperty, value);
    }

    public double ThumbLabelHeight => ValueLabel.Height;

    public double Maximum
    {
        get => (double)GetValue(MaximumProperty);
        set => SetValue(MaximumProperty, value);
    }

    public double Minimum
    {
        get => (double)GetValue(MinimumProperty);
        set => SetValue(MinimumProperty, value);
    }

    public double Value
    {
        get => (double)GetValue(ValueProperty);
        set
        {
            SetValue(ValueProperty, value);
            // DisplayValue is computed from the inner slider's value, so it is flagged as changed
            // here whenever Value is set.
            OnPropertyChanged(nameof(DisplayValue));
        }
    }

    /// <summary>
    /// The format puts "+" before positives and "-" before negatives, and shows zero as "0".
    /// Math.Round rounds halves to even: with an offset of 0, 2.5 gives "+2" and -3.4 gives "-3".
    /// </summary>
    public string DisplayValue => Math.Round(CustomVerticalSlider.Value + DisplayTextOffset)
                                      .ToString("+#;-#;0", CultureInfo.InvariantCulture);

    public ICommand ValueChangedCommand
    {
        get => (ICommand)GetValue(ValueChangedCommandProperty);
        set => SetValue(ValueChangedCommandProperty, value);
    }

    #endregion

    #region CONSTRUCTORS

    /// <summary>
    /// Initializes a new instance of the <see cref="VerticalSlider"/> class.
    /// </summary>
    public VerticalSlider()
    {
        InitializeComponent();

        // Any property change on the inner slider, not only its value, triggers a full recompute
        // of label position, text and image height.
        CustomVerticalSlider.PropertyChanged += HandleSliderPropertyChanged;
        SizeChanged += HandleSizeChanged;
        // The label stays blank until the first size or property change fills it in.
        ValueLabel.Text = string.Empty;
        Loaded += VerticalSlider_Loaded;
    }

    #endregion

    #region EVENT HANDLERS

    /// <summary>
    /// Event handler for the VerticalSlider's Loaded event.
    /// </summary>
    private async void VerticalSlider_Loaded(object? sender, EventArgs e)
    {
        // Yields once so the rest runs after the current layout pass.
        await Task.Delay(1);
        var labelHeight = ValueLabelHeight;
        // Setting the height to 0 first makes the restore a real change, so the bindable property
        // notifies even though the final value equals the old one.
        ValueLabelHeight = 0;
        ValueLabelHeight = labelHeight;
        ForceUpdate();
    }

    private void ForceUpdate()
    {
        // Only a value near zero is nudged: +1 then -1 raises two change notifications and leaves
        // Value where it started.
        if (Math.Abs(Value) < double.Epsilon)
        {
            Value += 1;
            Value -= 1;
        }
    }

    /// <summary>
    /// Event handler for the VerticalSlider's SizeChanged event.
    /// </summary>
    public void HandleSizeChanged(object? sender, EventArgs e)
    {
        // The label position is computed before its text is replaced, so it uses the label's
        // current width.
        UpdateThumbLabelPosition();
        SetSliderThumbText();
        UpdateSliderBackgroundImageHeight();
    }

    /// <summary>
    /// Event handler for the CustomVerticalSlider's PropertyChanged event.
    /// </summary>
    private void HandleSliderPropertyChanged(
        object? sender,
        System.ComponentModel.PropertyChangedEventArgs e)
    {
        UpdateSliderBackgroundImageHeight();
        UpdateThumbLabelPosition();
        SetSliderThumbText();
    }

    #endregion

    #region METHODS

    /// <summary>
    /// Method to update the height of the slider's background image.
    /// </summary>
    private void UpdateSliderBackgroundImageHeight()
        => BackgroundImageHeight = (-1 * GetThumbYOffset()) + (ThumbLabelHeight / 2);

    /// <summary>
    /// Method to update the position of the thumb label on the slider.
    /// </summary>
    private void UpdateThumbLabelPosition()
        => ValueLabelHeight = (-1 * GetThumbYOffset())
                              + (ThumbLabelHeight / HalfWay)
                              + (ValueLabel.Width / 6);

    /// <summary>
    /// Method to set the text displayed on the slider thumb.
    /// </summary>
    private void SetSliderThumbText()
        => ValueLabel.Text = CustomVerticalSlider.IsVisible
            ? Math.Round(CustomVerticalSlider.Value + DisplayTextOffset).ToString("F0", CultureInfo.InvariantCulture)
            : string.Empty;

    private double GetThumbYOffset()
    {
        // The inner offset less half the label height; an offset of 10 and a label height of 20
        // give 0.
        double initialThumbHeightOffset = CustomVerticalSlider.InitialThumbHeightOffset - (ThumbLabelHeight / 2);

        // Scales the value fraction by the track length minus both end offsets, then negates the
        // result. Value 5, Maximum 10, Width 200 and offset 10 give -0.5 × (200 - 20) - 0 = -90.
        return -1 * (CustomVerticalSlider.Value / CustomVerticalSlider.Maximum) *
               (CustomVerticalSlider.Width -
                (CustomVerticalSlider.InitialThumbHeightOffset * ThumbHeightOffsetMultiplier)) -
               initialThumbHeightOffset;
    }

    #endregion
}
