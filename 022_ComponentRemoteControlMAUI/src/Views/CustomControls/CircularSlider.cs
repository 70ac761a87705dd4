/*
 * Draws a ring-shaped two-thumb slider on a SkiaSharp canvas and turns touches on it into value
 * changes or rotation changes. LowValue and HighValue mirror each other inside [MinValue,
 * MaxValue]: a change to either one writes the other as MaxValue − value + MinValue, through
 * InternalLow or SetInternalHigh, and then redraws. The paint handler maps the values to angles in
 * degrees and draws the base circle, the arc between the thumbs, an optional filled wedge, and the
 * thumbs or grab dot as ActiveMode allows. The touch handler repeats that mapping in radians to
 * hit-test a press and stores the picked indicator in _activeIndicator. Each move is converted
 * back into a value or a SliderRotation, and the indicator is cleared on release. The centre,
 * thumb size and iOS tap rectangles are only set by a paint at a new size, so hit-testing relies
 * on a paint having run first.
 */
using System.Windows.Input;
using Component.RemoteControl.MAUI.Helpers.Extensions;
using Microsoft.Maui.Graphics;
using SkiaSharp;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;

namespace Component.RemoteControl.MAUI.Views.CustomControls;

// ReSharper disable once RedundantExtendsListEntry
internal class CircularSlider : SKCanvasView
{
    /// <summary>
    /// Compile-time switch: when true on iOS, the four tap rectangles are stroked onto the canvas
    /// so their placement can be seen.
    /// </summary>
    private const bool DrawForDebug = false;
    private const int StraightAngleDegree = 180;
    private const int FullAngleDegree = 360;
    /// <summary>
    /// The wedge's inner width at the centre is InitialQuadrants − span/QuadrantsSplitter pixels,
    /// so it shrinks as the span grows. For a 180° span that is 20 − 10 = 10, and for a full 360°
    /// it is 0.
    /// </summary>
    private const int InitialQuadrants = 20;
    private const int QuadrantsSplitter = 18;
    /// <summary>
    /// The radian constants are used by the touch code. DoublePI wraps angles into [0, 2π), and
    /// TriplePI mirrors one indicator angle onto the other in symmetric mode.
    /// </summary>
    private const double DoublePI = Math.PI * 2;
    private const double TriplePI = Math.PI * 3;
    private const double HalfPI = Math.PI / 2;
    private const float SliderRotationOffsetMultiplier = 1.5f;
    private const float SizeSplitter = 2;

    /// <summary>
    /// The validator accepts only values within [MinValue, MaxValue]. The changed callback raises
    /// LowValueChanged and then pushes the new value into InternalLow, which mirrors it into
    /// HighValue.
    /// </summary>
    public static readonly BindableProperty LowValueProperty = BindableProperty.Create(
        "LowValue",
        typeof(double),
        typeof(CircularSlider),
        0.0,
        BindingMode.OneWay,
        (bindable, value) =>
        {
            var control = (CircularSlider)bindable;
            return (double)value >= control.MinValue && (double)value <= control.MaxValue;
        },
        (bindable, oldValue, newValue) =>
        {
            // Guards the cast, so a bindable object of another type only gets the property stored
            // and no event or mirroring.
            if (bindable is not CircularSlider control)
            {
                return;
            }
            // The event fires before the mirror write, so a handler that reads HighValue here
            // still sees the value from before this change.
            control.LowValueChanged?.Invoke(control, new ValueChangedEventArgs((double)oldValue, (double)newValue));
            control.InternalLow = (double)newValue;
        },
        coerceValue: (bindable, value) =>
        {
            // Clamp is a helper from the project's extensions. Here it limits the value to the
            // current MinValue..MaxValue range.
            var control = (CircularSlider)bindable;
            return ((double)value).Clamp(control.MinValue, control.MaxValue);
        });

    /// <summary>
    /// Counterpart of LowValueProperty. A change raises HighValueChanged and then mirrors the value
    /// into LowValue through SetInternalHigh.
    /// </summary>
    public static readonly BindableProperty HighValueProperty = BindableProperty.Create(
        "HighValue",
        typeof(double),
        typeof(CircularSlider),
        0.0,
        BindingMode.OneWay,
        (bindable, value) =>
        {
            var control = (CircularSlider)bindable;
            return (double)value >= control.MinValue && (double)value <= control.MaxValue;
        },
        (bindable, oldValue, newValue) =>
        {
            if (bindable is not CircularSlider control)
            {
                return;
            }
            control.HighValueChanged?.Invoke(control, new ValueChangedEventArgs((double)oldValue, (double)newValue));
            control.SetInternalHigh((double)newValue);
        },
        coerceValue: (bindable, value) =>
        {
            var control = (CircularSlider)bindable;
            return ((double)value).Clamp(control.MinValue, control.MaxValue);
        });

    /// <summary>
    /// MinValue must stay strictly below MaxValue. Its coerce step clamps LowValue and HighValue
    /// into the new range before the minimum is stored.
    /// </summary>
    public static readonly BindableProperty MinValueProperty =BindableProperty.Create(
        "MinValue",
        typeof(double),
        typeof(CircularSlider),
        0d,
        BindingMode.OneWay,
        (bindable, value) =>
        {
            var control = (CircularSlider)bindable;
            return ((double)value) < control.MaxValue;
        },
        coerceValue: (bindable, value) =>
        {
            // The clamps go through the LowValue and HighValue setters, so each clamp also
            // triggers the mirror update of the opposite value.
            var control = (CircularSlider)bindable;
            control.LowValue = control.LowValue.Clamp((double)value, control.MaxValue);
            control.HighValue = control.HighValue.Clamp((double)value, control.MaxValue);
            return value;
        });

    /// <summary>
    /// MaxValue defaults to 360, so with the default MinValue of 0 one value unit equals one degree
    /// of the ring. It must stay strictly above MinValue, and its coerce step clamps both values to
    /// the new maximum.
    /// </summary>
    public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(
        "MaxValue",
        typeof(double),
        typeof(CircularSlider),
        360d,
        BindingMode.OneWay,
        (bindable, value) =>
        {
            var control = (CircularSlider)bindable;
            return ((double)value) > control.MinValue;
        },
        coerceValue: (bindable, value) =>
        {
            var control = (CircularSlider)bindable;
            control.LowValue = control.LowValue.Clamp(control.MinValue, (double)value);
            control.HighValue = control.HighValue.Clamp(control.MinValue, (double)value);
            return value;
        });

    /// <summary>
    /// Only positive radii pass validation. The paint handler overwrites Radius whenever the canvas
    /// size changes, so a value set from outside lasts only until the next resize.
    /// </summary>
    public static readonly BindableProperty RadiusProperty = BindableProperty.Create(
        "Radius",
        typeof(double),
        typeof(CircularSlider),
        0d,
        BindingMode.OneWay,
        (_, value) => ((double)value) > 0);

    /// <summary>
    /// Rotation of the whole slider in degrees, accepted in 0..720. It is added to every value
    /// angle when drawing and is rewritten by drags in GrabIndicator mode and in non-symmetric
    /// mode.
    /// </summary>
    public static readonly BindableProperty SliderRotationProperty = BindableProperty.Create(
        "SliderRotation",
        typeof(double),
        typeof(CircularSlider),
        0d,
        BindingMode.OneWay,
        (_, value) => ((double)value) is >= 0 and <= 720);

    public static readonly BindableProperty IsSymmetricProperty = BindableProperty.Create(
        "IsSymmetric",
        typeof(bool),
        typeof(CircularSlider),
        true);

    public static readonly BindableProperty ShowAngularSurfaceProperty = BindableProperty.Create(
        "ShowAngularSurface",
        typeof(bool),
        typeof(CircularSlider),
        false);

    /// <summary>
    /// ValueOnly shows and hit-tests only the two thumbs, GrabOnly only the grab dot, and
    /// GrabAndValue shows and hit-tests both.
    /// </summary>
    public static readonly BindableProperty ActiveModeProperty = BindableProperty.Create(
        "ActiveMode",
        typeof(SliderMode),
        typeof(CircularSlider),
        SliderMode.ValueOnly);

    public static readonly BindableProperty SupportOverflowProperty = BindableProperty.Create(
        "SupportOverflow",
        typeof(bool),
        typeof(CircularSlider),
        false);

    public static readonly BindableProperty MaxTrackColorProperty = BindableProperty.Create(
        "MaxTrackColor",
        typeof(Color),
        typeof(CircularSlider),
        Colors.Crimson);

    public static readonly BindableProperty MinTrackColorProperty = BindableProperty.Create(
        "MinTrackColor",
        typeof(Color),
        typeof(CircularSlider),
        Colors.LightGray);

    public static readonly BindableProperty ThumbColorProperty = BindableProperty.Create(
        "ThumbColor", typeof(Color),
        typeof(CircularSlider),
        Colors.White);

    public static readonly BindableProperty ThumbBorderColorProperty = BindableProperty.Create(
        "ThumbBorderColor",
        typeof(Color),
        typeof(CircularSlider),
        Colors.LightGray);

    public static readonly BindableProperty ThumbShadowColorProperty = BindableProperty.Create(
        "ThumbShadowColor", typeof(Color),
        typeof(CircularSlider),
        Colors.LightGray);
    
    public static readonly BindableProperty InteractionCompletedCommandProperty = BindableProperty.Create(
        "InteractionCompletedCommand", typeof(ICommand),
        typeof(CircularSlider),
        null);

    /// <summary>
    /// The four tap commands run only on iOS, when a press misses every indicator but lands in the
    /// matching cached rectangle.
    /// </summary>
    public static readonly BindableProperty LeftTouchCommandProperty = BindableProperty.Create(
        "LeftTouchCommandProperty", typeof(ICommand),
        typeof(CircularSlider),
        null);

    public static readonly BindableProperty RightTouchCommandProperty = BindableProperty.Create(
        "RightTouchCommandProperty", typeof(ICommand),
        typeof(CircularSlider),
        null);

    public static readonly BindableProperty CenterTouchCommandProperty = BindableProperty.Create(
        "CenterTouchCommandProperty", typeof(ICommand),
        typeof(CircularSlider),
        null);

    public static readonly BindableProperty BottomTouchCommandProperty = BindableProperty.Create(
        "BottomTouchCommandProperty", typeof(ICommand),
        typeof(CircularSlider),
        null);
    
    /// <summary>
    /// Thumb size is 11% of Radius. It sets the grab dot radius, the gradient thumb radius (×1.3)
    /// and the half-width of the press hit box (×1.1).
    /// </summary>
    private float _thumbSize;
    /// <summary>
    /// Set by a press, read by every move to choose what the drag changes, and reset to None on
    /// release.
    /// </summary>
    private ActiveIndicator _activeIndicator;
    /// <summary>
    /// Canvas centre in pixels, taken from the last painted size. All angle-to-point conversions
    /// and GetAngle measure from it.
    /// </summary>
    private SKPoint _center;

    public event EventHandler<ValueChangedEventArgs> HighValueChanged;
    public event EventHandler<ValueChangedEventArgs> LowValueChanged;

    /// <summary>
    /// Last values handled by the mirroring code. The epsilon comparison against them stops the
    /// Low→High→Low write chain once both sides agree.
    /// </summary>
    private double _internalHigh;
    private double _internalLow;
    /// <summary>
    /// The last painted pixel size. A change in it triggers recomputing the radius, centre, thumb
    /// size and iOS rectangles.
    /// </summary>
    private int _cachedWidth;
    private int _cachedHeight;
    /// <summary>
    /// Tap rectangles in canvas pixels. They are filled only on iOS, by
    /// UpdateIosTouchRectanglesSizes.
    /// </summary>
    private SKRect _leftTouchRect;
    private SKRect _rightTouchRect;
    private SKRect _bottomTouchRect;
    private SKRect _centerTouchRect;
    /// <summary>
    /// Read once at construction and used to gate the iOS tap rectangles and the debug drawing.
    /// </summary>
    private readonly bool _isOniOS;

    /// <summary>
    /// Touch events must be enabled for OnTouch to receive presses and moves. Every redraw asked
    /// for through InvalidateSurface goes to OnCanvasViewPaintSurface.
    /// </summary>
    public CircularSlider()
    {
        EnableTouchEvents = true;
        PaintSurface += OnCanvasViewPaintSurface;
        _activeIndicator = ActiveIndicator.None;
        _isOniOS = DeviceInfo.Current.Platform == DevicePlatform.iOS;
    }

    /// <summary>
    /// Mirror step for HighValue: it stores the value and sets LowValue to MaxValue − value +
    /// MinValue. With Min 0 and Max 360, HighValue 100 gives LowValue 260.
    /// </summary>
    private void SetInternalHigh(double value)
    {
        // The mirror write on the other side calls back in here with the same value. Returning
        // early ends that round trip.
        if (Math.Abs(value - _internalHigh) <= double.Epsilon)
        {
            return;
        }

        _internalHigh = value;
        // SetValue is used rather than the LowValue setter, so the write goes through
        // LowValueProperty's validation, coercion and change callback.
        SetValue(LowValueProperty, MaxValue - value + MinValue);
        InvalidateSurface();
    }

    /// <summary>
    /// Records which part of the slider the current press picked. None means moves are ignored.
    /// </summary>
    private enum ActiveIndicator
    {
        LowValue,
        HighValue,
        GrabIndicator,
        None
    }

    public enum SliderMode
    {
        ValueOnly,
        GrabOnly,
        GrabAndValue
    }

    public ICommand LeftTouchCommand
    {
        get => (ICommand)GetValue(LeftTouchCommandProperty);
        set => SetValue(LeftTouchCommandProperty, value);
    }

    public ICommand RightTouchCommand
    {
        get => (ICommand)GetValue(RightTouchCommandProperty);
        set => SetValue(RightTouchCommandProperty, value);
    }

    public ICommand CenterTouchCommand
    {
        get => (ICommand)GetValue(CenterTouchCommandProperty);
        set => SetValue(CenterTouchCommandProperty, value);
    }

    public ICommand BottomTouchCommand
    {
        get => (ICommand)GetValue(BottomTouchCommandProperty);
        set => SetValue(BottomTouchCommandProperty, value);
    }

    public ICommand InteractionCompletedCommand
    {
        get => (ICommand)GetValue(InteractionCompletedCommandProperty);
        set => SetValue(InteractionCompletedCommandProperty, value);
    }

    /// <summary>
    /// Mirror step for LowValue, set from LowValueProperty's change callback. It writes HighValue
    /// as MaxValue − value + MinValue and redraws, and skips the work when the value is unchanged.
    /// </summary>
    public double InternalLow
    {
        get => _internalLow;
        set
        {
            if (Math.Abs(value- _internalLow) <= double.Epsilon)
            {
                return;
            }
            _internalLow = value;
            SetValue(HighValueProperty, MaxValue - value + MinValue );
            InvalidateSurface();
        }
    }
    
    /// <summary>
    /// The setter stores the value through the bindable property, whose change callback already
    /// updates InternalLow. The second assignment then hits the equal-value early return.
    /// </summary>
    public double LowValue
    {
        get => (double)GetValue(LowValueProperty);
        set
        {
            SetValue(LowValueProperty, value);
            InternalLow = value;
        }
    }

    public double HighValue
    {
        get => (double)GetValue(HighValueProperty);
        set
        {
            SetValue(HighValueProperty, value);
            SetInternalHigh(value);
        }
    }

    /// <summary>
    /// Before storing the new minimum, the setter rescales both values proportionally into [value,
    /// MaxValue]. With Min 0, Max 360 and Low 90, setting Min to 180 gives
    /// (90−0)·(360−180)/(360−0)+180 = 225. The rescaled values are applied only when IsSymmetric is
    /// true; otherwise only the coerce clamp applies.
    /// </summary>
    public double MinValue
    {
        get => (double)GetValue(MinValueProperty);
        set
        {
            // The rescaled values are computed from the old range before SetValue, because storing
            // the new minimum coerces LowValue and HighValue first.
            var tempLowValue = (LowValue - MinValue) * (MaxValue - value) / (MaxValue - MinValue) + value;
            var tempHighValue = (HighValue - MinValue) * (MaxValue - value) / (MaxValue - MinValue) + value;
            SetValue(MinValueProperty, value);
            if (IsSymmetric)
            {
                LowValue = tempLowValue;
                HighValue = tempHighValue;
            }
            InvalidateSurface();
        }
    }
    public double MaxValue
    {
        get => (double)GetValue(MaxValueProperty);
        set
        {
            // Same proportional rescale, but against the new maximum. With Min 0, Max 360 and Low
            // 90, setting Max to 180 gives 90·180/360 + 0 = 45.
            var tempLowValue = (LowValue - MinValue) * (value - MinValue) / (MaxValue - MinValue) + MinValue;
            var tempHighValue = (HighValue - MinValue) * (value - MinValue) / (MaxValue - MinValue) + MinValue;
            SetValue(MaxValueProperty, value);
            if (IsSymmetric)
            {
                LowValue = tempLowValue;
                HighValue = tempHighValue;
            }

            InvalidateSurface();
        }
    }

    public bool IsSymmetric
    {
        get => (bool)GetValue(IsSymmetricProperty);
        set => SetValue(IsSymmetricProperty, value);
    }

    /// <summary>
    /// When true, a filled wedge from the centre to the arc between the indicators is painted in
    /// MaxTrackColor.
    /// </summary>
    public bool ShowAngularSurface
    {
        get => (bool)GetValue(ShowAngularSurfaceProperty);
        set
        {
            SetValue(ShowAngularSurfaceProperty, value);
            InvalidateSurface();
        }
    }

    public SliderMode ActiveMode
    {
        get => (SliderMode)GetValue(ActiveModeProperty);
        set
        {
            SetValue(ActiveModeProperty, value);
            InvalidateSurface();
        }
    }

    public bool SupportOverflow
    {
        get => (bool)GetValue(SupportOverflowProperty);
        set => SetValue(SupportOverflowProperty, value);
    }

    public double Radius
    {
        get => (double)GetValue(RadiusProperty);
        set
        {
            SetValue(RadiusProperty, value);
            InvalidateSurface();
        }
    }

    public double SliderRotation
    {
        get => (double)GetValue(SliderRotationProperty);
        set
        {
            SetValue(SliderRotationProperty, value);
            InvalidateSurface();
        }
    }

    public Color MaxTrackColor
    {
        get => (Color)GetValue(MaxTrackColorProperty);
        set
        {
            SetValue(MaxTrackColorProperty, value);
            InvalidateSurface();
        }
    }

    public Color MinTrackColor
    {
        get => (Color)GetValue(MinTrackColorProperty);
        set
        {
            SetValue(MinTrackColorProperty, value);
            InvalidateSurface();
        }
    }

    public Color ThumbColor
    {
        get => (Color)GetValue(ThumbColorProperty);
        set
        {
            SetValue(ThumbColorProperty, value);
            InvalidateSurface();
        }
    }

    public Color ThumbBorderColor
    {
        get => (Color)GetValue(ThumbBorderColorProperty);
        set
        {
            SetValue(ThumbBorderColorProperty, value);
            InvalidateSurface();
        }
    }

    public Color ThumbShadowColor
    {
        get => (Color)GetValue(ThumbShadowColorProperty);
        set
        {
            SetValue(ThumbShadowColorProperty, value);
            InvalidateSurface();
        }
    }

    /// <summary>
    /// Repaints the whole control on each invalidation. It refreshes the cached geometry if the
    /// size changed, converts the values to degree angles, then draws the base circle, arc,
    /// optional wedge and indicators in that order, so later layers sit on top.
    /// </summary>
    private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs e)
    {
        var info = e.Info;
        var canvas = e.Surface.Canvas;
        // The geometry is recomputed only on a size change. Until the first paint, _center and
        // _thumbSize stay at their defaults, and touches are hit-tested against them.
        if (_cachedWidth != info.Width || _cachedHeight != info.Height)
        {
            _cachedWidth = info.Width;
            _cachedHeight = info.Height;
            // Radius is 88% of half the shorter side, leaving room for the thumbs at the edge. A
            // 400×300 canvas gives 150·0.88 = 132 px, and a thumb size of 132·0.11 ≈ 14.5 px.
            Radius = Math.Min(info.Width / 2f, info.Height / 2f) * 0.88;
            _center = new SKPoint(info.Width / 2f, info.Height / 2f);
            _thumbSize = (float)Radius * 0.11f;
            if (_isOniOS)
            {
                UpdateIosTouchRectanglesSizes();
            }
        }

        var range = MaxValue - MinValue;
        // Value to degrees: the range spans 360°, and −90 puts MinValue at the top, since canvas y
        // grows downward. With Min 0, Max 360 and no rotation, Low 90 maps to 0° (right) and High
        // 270 maps to 180° (left).
        var lowAngle = (LowValue - MinValue) * FullAngleDegree / range - 90 + SliderRotation;
        var highAngle = (HighValue - MinValue) * FullAngleDegree / range - 90 + SliderRotation;
        // If the high angle is not past the low angle, the start is moved back one full turn so
        // the arc runs clockwise from start to high. Low 270 and High 90 give start 180 − 360 =
        // −180 and high 0, with the middle at −90 (top).
        var grabIndicatorAngle = highAngle <= lowAngle ?  (float)lowAngle - FullAngleDegree : (float)lowAngle;
        var highIndicatorAngle = (float)highAngle;
        // Midpoint of the arc, where the grab dot sits. In the Low 90 / High 270 case it is (0 +
        // 180)/2 = 90°, the bottom of the ring.
        var angleMiddle = (grabIndicatorAngle + highIndicatorAngle) / 2f;

        // Points on the ring at the start, high and middle angles, converted from degrees to
        // radians inline.
        var lowerPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(Math.PI * grabIndicatorAngle / StraightAngleDegree),
            _center.Y + (float)Radius * (float)Math.Sin(Math.PI * grabIndicatorAngle / StraightAngleDegree));
        var higherPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(Math.PI * highIndicatorAngle / StraightAngleDegree),
            _center.Y + (float)Radius * (float)Math.Sin(Math.PI * highIndicatorAngle / StraightAngleDegree));
        var grabPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(Math.PI * angleMiddle / StraightAngleDegree),
            _center.Y + (float)Radius * (float)Math.Sin(Math.PI * angleMiddle / StraightAngleDegree));

        var paint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            Color = MinTrackColor.ToSKColor(),
            StrokeWidth = (float)Radius * 0.02f,
            IsAntialias = true
        };
        // Clearing first removes the previous frame, since every layer is redrawn from scratch.
        canvas.Clear();
        if (_isOniOS && DrawForDebug)
        {
            DrawCanvas(canvas, paint);
        }
        canvas.DrawCircle(_center.X, _center.Y, (float)Radius, paint);
        // The arc is drawn only when LowValue differs from MinValue. At LowValue == MinValue the
        // mirror puts HighValue at MaxValue.
        if (Math.Abs(LowValue - MinValue) > double.Epsilon)
        {
            DrawMaxTrackArc(paint, grabIndicatorAngle, highIndicatorAngle, canvas);
        }

        if (ShowAngularSurface)
        {
            DrawAngularSurface(paint, grabIndicatorAngle, highIndicatorAngle, canvas);
        }

        DrawCircleBasedOnActiveMode(paint, canvas, grabPoint, lowerPoint, higherPoint);
    }

    /// <summary>
    /// The shared paint switches to fill here. The grab dot needs ActiveMode other than ValueOnly
    /// and LowValue off MinValue, and the thumbs are drawn in every mode except GrabOnly.
    /// </summary>
    private void DrawCircleBasedOnActiveMode(SKPaint paint, SKCanvas canvas, SKPoint grabPoint, SKPoint lowerPoint, SKPoint higherPoint)
    {
        paint.Style = SKPaintStyle.Fill;
        if (ActiveMode != SliderMode.ValueOnly && Math.Abs(LowValue - MinValue) > double.Epsilon)
        {
            paint.Color = MaxTrackColor.ToSKColor();
            canvas.DrawCircle(grabPoint.X, grabPoint.Y, _thumbSize, paint);
        }

        if (ActiveMode != SliderMode.GrabOnly)
        {
            DrawCircle(paint, canvas, lowerPoint, higherPoint);
        }
    }

    /// <summary>
    /// Draws both thumbs as radial gradients over the same ring geometry, so they look alike at the
    /// start and high points.
    /// </summary>
    private void DrawCircle(SKPaint paint, SKCanvas canvas, SKPoint lowerPoint, SKPoint higherPoint)
    {
        var thumbColor = ThumbColor.ToSKColor();
        var bordertColor = ThumbBorderColor.ToSKColor();
        var shadowColor = ThumbShadowColor.ToSKColor();
        var transparentColor = Colors.Transparent.ToSKColor();
        var colors = new[] { thumbColor, bordertColor, shadowColor, transparentColor };
        // The gradient circle is 1.3 × thumb size. The stops below give a solid thumb to 70% of
        // it, then border to 75%, shadow to 77%, and a fade to transparent at the edge.
        var radius = _thumbSize * 1.30f;
        var pos = new[] {  0.7f, 0.75f, 0.77f, 1 };
        paint.Shader = SKShader.CreateRadialGradient(lowerPoint, radius, colors, pos, SKShaderTileMode.Clamp);
        canvas.DrawCircle(lowerPoint, radius, paint);
        paint.Shader = SKShader.CreateRadialGradient(higherPoint, radius, colors, pos, SKShaderTileMode.Clamp);
        canvas.DrawCircle(higherPoint, radius, paint);
    }

    /// <summary>
    /// Builds a closed fill path: from the centre along the arc at 80% of the radius, then
    /// quadratic curves that pinch in toward two points near the centre and back out, ending at the
    /// start of the arc.
    /// </summary>
    private void DrawAngularSurface(SKPaint paint, float startingAngle, float endingAngle, SKCanvas canvas)
    {
        using var path = new SKPath();

        paint.Style = SKPaintStyle.Fill;
        paint.StrokeJoin = SKStrokeJoin.Bevel;
        paint.Color = MaxTrackColor.ToSKColor();
        path.MoveTo(_center);

        // When LowValue is at MinValue or the span is empty, the end angle is pulled back to the
        // start angle, so the loop below emits a single arc point.
        if (Math.Abs(LowValue - MinValue) < double.Epsilon || Math.Abs(startingAngle - endingAngle) < float.Epsilon)
        {
            endingAngle = startingAngle;
        }

        // Steps in 0.25° increments. A 90° span adds 361 line segments to the path.
        for (var angle = startingAngle; angle <= endingAngle; angle += 0.25f)
        {
            var arcPoint = GetSkPoint(angle, offsetAngle: 0, 0.8);
            path.LineTo(arcPoint);
        }

        var points = new List<SKPoint>();

        // Control and end points for the curves. The offsets in degrees bend the sides inward as
        // the fraction of the radius drops from 0.8 to 0.4, and the two centre points sit on
        // opposite sides of the centre along the SliderRotation direction.
        var point = GetSkPoint(endingAngle, 3, 0.8);
        points.Add(point);
        point = GetSkPoint(endingAngle, 5, 0.7);
        points.Add(point);
        point = GetSkPoint(endingAngle, 14.5f, 0.4);
        points.Add(point);
        // The offset comes from GetCenterXOffset/GetCenterYOffset, so the gap between the two
        // centre points narrows as the span widens.
        point = new SKPoint(_center.X + GetCenterXOffset(startingAngle, endingAngle),
            _center.Y + GetCenterYOffset(startingAngle, endingAngle));
        points.Add(point);
        point = new SKPoint(_center.X - GetCenterXOffset(startingAngle, endingAngle),
            _center.Y - GetCenterYOffset(startingAngle, endingAngle));
        points.Add(point);
        point = GetSkPoint(startingAngle, -15.5f, 0.4);
        points.Add(point);
        point = GetSkPoint(startingAngle, -5, 0.7);
        points.Add(point);
        point = GetSkPoint(startingAngle, -3, 0.8);
        points.Add(point);
        point = GetSkPoint(startingAngle, offsetAngle: 0, 0.8);
        points.Add(point);

        // Nine points feed four quadratic curves plus one straight segment between the two centre
        // points. Close then joins back to the path's first point, the centre.
        path.QuadTo(points[0], points[1]);
        path.QuadTo(points[2], points[3]);
        path.LineTo(points[4]);
        path.QuadTo(points[5], points[6]);
        path.QuadTo(points[7], points[8]);
        path.Close();

        canvas.DrawPath(path, paint);
    }

    /// <summary>
    /// Width term (InitialQuadrants − span/QuadrantsSplitter) projected on the x axis by the
    /// rotation angle. With a 180° span and rotation 0 this gives 10 px along x. The Y variant uses
    /// the sine of the same rotation.
    /// </summary>
    private float GetCenterXOffset(float startingAngle, float endingAngle)
    {
        return (InitialQuadrants - Math.Abs(startingAngle - endingAngle) / QuadrantsSplitter) *
               (float)Math.Cos(Math.PI * SliderRotation / StraightAngleDegree);
    }

    private float GetCenterYOffset(float startingAngle, float endingAngle)
    {
        return (InitialQuadrants - Math.Abs(startingAngle - endingAngle) / QuadrantsSplitter) *
               (float)Math.Sin(Math.PI * SliderRotation / StraightAngleDegree);
    }

    /// <summary>
    /// Point at angle − offsetAngle degrees on a circle whose radius is Radius scaled by the third
    /// argument. For example, 0.8 puts it at 80% of the ring radius.
    /// </summary>
    private SKPoint GetSkPoint(float angle, float offsetAngle, double degree)
    {
        var skeletonAngle = Math.PI * (angle - offsetAngle) / StraightAngleDegree;
        var x = (float)(_center.X + Radius * degree * Math.Cos(skeletonAngle));
        var y = (float)(_center.Y + Radius * degree * Math.Sin(skeletonAngle));
        return new SKPoint(x, y);
    }

    /// <summary>
    /// Approximates the coloured arc with straight segments every 0.25°, stopping half a degree
    /// before the end angle. If the start is within half a degree of the end, no point is added and
    /// the path stays empty.
    /// </summary>
    private void DrawMaxTrackArc(SKPaint paint, float startingAngle, float endingAngle, SKCanvas canvas)
    {
        using var path = new SKPath();

        paint.Color = MaxTrackColor.ToSKColor();
        for (var i = startingAngle; i <= endingAngle - 0.5f; i += 0.25f)
        {
            var angle = Math.PI * i / StraightAngleDegree;
            var x = (float)(_center.X + Radius * Math.Cos(angle));
            var y = (float)(_center.Y + Radius * Math.Sin(angle));
            var point = new SKPoint(x, y);

            // The first point starts the path with MoveTo. That same point is then also passed to
            // LineTo, adding a zero-length segment.
            if (Math.Abs(i - startingAngle) < double.Epsilon)
            {
                path.MoveTo(point);
            }
            
            path.LineTo(point);
        }
        
        canvas.DrawPath(path, paint);
    }

    /// <summary>
    /// Debug view: strokes the four cached tap rectangles with the current paint.
    /// </summary>
    private void DrawCanvas(SKCanvas canvas, SKPaint paint)
    {
        canvas.DrawRect(_leftTouchRect, paint);
        canvas.DrawRect(_rightTouchRect, paint);
        canvas.DrawRect(_bottomTouchRect, paint);
        canvas.DrawRect(_centerTouchRect, paint);
    }

    /// <summary>
    /// Tap rectangles as fixed fractions of the canvas size. Left covers x 23–38% and y 39–60%,
    /// right is its mirror at 62–77%, bottom covers x 40–60% and y 65–86%, and centre covers x
    /// 42–58% and y 43–57%.
    /// </summary>
    private void UpdateIosTouchRectanglesSizes()
    {
        _leftTouchRect = new SKRect(_cachedWidth * 0.23f, _cachedHeight * 0.39f, _cachedWidth * 0.38f, _cachedHeight * 0.6f);
        _rightTouchRect = new SKRect(_cachedWidth * 0.62f, _cachedHeight * 0.39f, _cachedWidth * 0.77f, _cachedHeight * 0.6f);
        _bottomTouchRect = new SKRect(_cachedWidth * 0.4f, _cachedHeight * 0.65f, _cachedWidth * 0.6f, _cachedHeight * 0.86f);
        _centerTouchRect = new SKRect(_cachedWidth * 0.42f, _cachedHeight * 0.43f, _cachedWidth * 0.58f, _cachedHeight * 0.57f);
    }

    /// <summary>
    /// Every touch event goes through here. A release first re-enables the flyout gesture and runs
    /// InteractionCompletedCommand, and then the switch clears the active indicator. Presses and
    /// moves are handed on with freshly computed indicator geometry.
    /// </summary>
    protected override void OnTouch(SKTouchEventArgs e)
    {
        base.OnTouch(e);
        if (e.ActionType == SKTouchAction.Released)
        {
            OnTouchReleased();
        }
        
        var range = MaxValue - MinValue;
        // Same mapping as the paint handler, but in radians: range → 2π, −π/2 for the top, and
        // SliderRotation converted from degrees.
        var lowAngle = (LowValue - MinValue) * DoublePI / range - HalfPI + Math.PI * SliderRotation / StraightAngleDegree;
        var highAngle = (HighValue - MinValue) * DoublePI / range - HalfPI + Math.PI * SliderRotation / StraightAngleDegree;
        var angleMiddle = (lowAngle + highAngle) / 2;
        // For the wrapped case the midpoint is turned half a circle. Low 270 and High 90 (range
        // 360) give (π + 0)/2 − π = −π/2, the top, matching the painted grab dot.
        if (LowValue >= HighValue)
        {
            angleMiddle -= Math.PI;
        }

        // The point built from highAngle is passed first to OnSliderPressed and lands in its
        // higherPoint parameter, so a press near the painted high end selects HighValue.
        var higherPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(lowAngle), _center.Y + (float)Radius * (float)Math.Sin(lowAngle));
        var lowerPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(highAngle), _center.Y + (float)Radius * (float)Math.Sin(highAngle));
        var grabPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(angleMiddle), _center.Y + (float)Radius * (float)Math.Sin(angleMiddle));

        switch (e.ActionType)
        {
            case SKTouchAction.Pressed:
                OnSliderPressed(e, lowerPoint, higherPoint, grabPoint);
                break;
            case SKTouchAction.Released:
                _activeIndicator = ActiveIndicator.None;
                InvalidateSurface();
                e.Handled = true;
                break;
            case SKTouchAction.Moved:
                OnSliderMoved(e, lowAngle, highAngle, range);
                break;
        }
    }

    /// <summary>
    /// Turns a drag into a change. The touch angle, with rotation removed, becomes the new
    /// indicator angle or a new SliderRotation. A quarter turn is then added back so the top of the
    /// ring reads MinValue, and only the active value is written; its mirror updates the other.
    /// </summary>
    private void OnSliderMoved(SKTouchEventArgs e, double lowAngle, double highAngle, double range)
    {
        if (_activeIndicator == ActiveIndicator.None)
        {
            return;
        }

        var angle = GetAngle(e);
        // Removes the current rotation from the touch angle and wraps one turn back up if the
        // result went negative.
        var correctedAngle = angle - Math.PI * SliderRotation / StraightAngleDegree < 0
            ? angle - Math.PI * SliderRotation / StraightAngleDegree + DoublePI
            : angle - Math.PI * SliderRotation / StraightAngleDegree;

        SetSliderRotation(ref lowAngle, ref highAngle, correctedAngle, angle);
        
        // Undoes the −π/2 top offset. After wrapping into [0, 2π), an angle a becomes the value
        // a·range/2π + MinValue; with range 360, π/2 gives 90.
        highAngle += HalfPI;
        lowAngle += HalfPI;

        if (highAngle >= DoublePI)
        {
            highAngle -= DoublePI;
        }

        if (lowAngle >= DoublePI)
        {
            lowAngle -= DoublePI;
        }

        if (highAngle < 0)
        {
            highAngle += DoublePI;
        }

        if (lowAngle < 0)
        {
            lowAngle += DoublePI;
        }

        // Only the dragged value is assigned. In GrabIndicator mode neither is, since
        // SetSliderRotation has already moved the rotation.
        if (_activeIndicator == ActiveIndicator.HighValue)
        {
            HighValue = highAngle * range / 2 / Math.PI + MinValue;
        }

        if (_activeIndicator == ActiveIndicator.LowValue)
        {
            LowValue = lowAngle * range / 2 / Math.PI + MinValue;
        }

        InvalidateSurface();
        e.Handled = true;
    }

    /// <summary>
    /// Screen angle of the touch around the centre, in [0, 2π), growing clockwise from the positive
    /// x axis because canvas y points down.
    /// </summary>
    private double GetAngle(SKTouchEventArgs e)
    {
        // Atan of dy/dx gives (−π/2, π/2). With dx of zero the division yields an infinity, which
        // Atan turns into ±π/2.
        var angle = Math.Atan((e.Location.Y - _center.Y) / (e.Location.X - _center.X));
        // Negative results are shifted by π. Together with the next step, this spreads the four
        // quadrants over a full turn.
        angle = angle < 0 ? Math.PI + angle : angle;
        // Touches above the centre move into the upper half-turn: dx > 0 with dy < 0 lands near
        // 2π, and dx < 0 with dy < 0 lands just past π.
        angle = (e.Location.Y - _center.Y) < 0 ? angle + Math.PI : angle;
        return angle;
    }

    /// <summary>
    /// Sets the new indicator angle for a value drag, or turns a grab drag into a rotation. For a
    /// grab, the rotation is the touch angle plus π/2, wrapped into [0, 2π]; a touch at the right
    /// edge (0) gives 90°.
    /// </summary>
    private void SetSliderRotation(ref double lowAngle, ref double highAngle, double correctedAngle, double angle)
    {
        switch (_activeIndicator)
        {
            case (ActiveIndicator.LowValue):
                SetSliderRotationOnLowValue(out lowAngle, ref highAngle, correctedAngle);
                break;
            case (ActiveIndicator.HighValue):
                SetSliderRotationOnHighValue(ref lowAngle, out highAngle, correctedAngle);
                break;
            case (ActiveIndicator.GrabIndicator):
                angle = angle + HalfPI > DoublePI ? angle - HalfPI * 3 : angle + HalfPI;
                SliderRotation = StraightAngleDegree * angle / Math.PI;
                break;
        }
    }

    /// <summary>
    /// In symmetric mode, the high angle is kept out of the open left half (π/2, 3π/2) by snapping
    /// to its nearer edge, and the low angle is its mirror. In other modes the drag takes the touch
    /// angle and re-centres the rotation between the two angles.
    /// </summary>
    private void SetSliderRotationOnHighValue(ref double lowAngle, out double highAngle, double correctedAngle)
    {
        if (IsSymmetric)
        {
            if (correctedAngle < HalfPI * 3 && correctedAngle > HalfPI)
            {
                highAngle = correctedAngle >= Math.PI ? HalfPI * 3 : HalfPI;
            }
            else
            {
                highAngle = correctedAngle;
            }

            // Mirror across the vertical axis. A high angle of 0 (taken as 2π) gives a low angle
            // of 3π − 2π = π, and after the +π/2 shift in OnSliderMoved, Min 0 / Max 360 yields
            // HighValue 90 and LowValue 270.
            lowAngle = TriplePI - (highAngle <= HalfPI ? highAngle + DoublePI : highAngle);
                
        }

        else
        {
            // The low angle from OnTouch includes the rotation and can exceed one turn, so it is
            // brought back below 2π before the midpoint is taken.
            if (lowAngle > DoublePI)
            {
                lowAngle -= DoublePI;
            }

            highAngle = correctedAngle;
            var rotationValue = GetRotationValue(lowAngle, highAngle);
            SliderRotation = StraightAngleDegree * rotationValue / Math.PI;
        }
    }

    /// <summary>
    /// Midpoint of the two angles plus half a turn, wrapped into [0, 2π). A low angle of π and a
    /// high angle of 0 give (π + 0 + π)/2 = π, which the callers store as 180°.
    /// </summary>
    private static double GetRotationValue(double lowAngle, double highAngle)
    {
        var rotationValue = (lowAngle + highAngle + Math.PI) / 2;
        if (rotationValue >= DoublePI)
        {
            rotationValue -= DoublePI;
        }

        if (rotationValue < 0)
        {
            rotationValue += DoublePI;
        }

        return rotationValue;
    }

    /// <summary>
    /// Counterpart for the low indicator. In symmetric mode the angle is snapped into [π/2, 3π/2]
    /// and the high angle becomes its mirror; in other modes the touch angle is used and the
    /// rotation is re-centred.
    /// </summary>
    private void SetSliderRotationOnLowValue(out double lowAngle, ref double highAngle, double correctedAngle)
    {
        if (IsSymmetric)
        {
            // Corrected angles below π/2 snap to π/2, and those above 3π/2 snap to 3π/2. Values in
            // between pass unchanged.
            lowAngle = correctedAngle is > HalfPI * 3 or < HalfPI
                ? correctedAngle > HalfPI * 3 ? HalfPI * 3 : HalfPI
                : correctedAngle;
            // 3π − low mirrors the low angle. A low angle of π gives a high angle of 2π, which
            // OnSliderMoved wraps to π/2 after the quarter-turn shift, giving the value 90 for
            // range 360.
            highAngle = TriplePI - lowAngle;
        }

        else
        {
            if (highAngle < 0)
            {
                highAngle += DoublePI;
            }

            // Only a negative high angle is wrapped here. It then enters the same midpoint rule as
            // the high-value drag.
            lowAngle = correctedAngle;
            var rotationValue = GetRotationValue(lowAngle, highAngle);
            SliderRotation = StraightAngleDegree * rotationValue / Math.PI;
        }
    }

    /// <summary>
    /// Picks the indicator under the finger, checking HighValue first, then LowValue, then the grab
    /// dot, each allowed only by ActiveMode. A hit disables the flyout swipe gesture and marks the
    /// touch handled so the drag continues. A miss falls through to the iOS tap rectangles or
    /// leaves the touch unhandled.
    /// </summary>
    private void OnSliderPressed(SKTouchEventArgs e, SKPoint higherPoint, SKPoint lowerPoint, SKPoint grabPoint)
    {
        _activeIndicator = ActiveIndicator.None;
        var touchOffsetValue = _thumbSize * 1.1;
        // The hit box is a square of half-width 1.1 × thumb size around each point. With a 14.5 px
        // thumb that gives about ±16 px.
        if (IsPointInLocation(e, higherPoint, touchOffsetValue) && ActiveMode != SliderMode.GrabOnly)
        {
            _activeIndicator = ActiveIndicator.HighValue;
        }
        else if (IsPointInLocation(e, lowerPoint, touchOffsetValue) && ActiveMode != SliderMode.GrabOnly)
        {
            _activeIndicator = ActiveIndicator.LowValue;
        }
        else if (IsPointInLocation(e, grabPoint, touchOffsetValue) && ActiveMode != SliderMode.ValueOnly)
        {
            _activeIndicator = ActiveIndicator.GrabIndicator;
        }
        else
        {
            // On iOS a miss may still run one of the tap commands. That path also returns early,
            // so the flyout gesture stays enabled.
            if(_isOniOS)
            {
                SliderPressedOnIos(e);
                return;
            }

            e.Handled = false;
            return;
        }

        // The swipe gesture of a FlyoutPage main page is turned off for the duration of the drag.
        // OnTouchReleased turns it back on.
        if (Application.Current.MainPage is FlyoutPage flyoutPage)
        {
            flyoutPage.IsGestureEnabled = false;
        }

        InvalidateSurface();
        e.Handled = true;
    }

    /// <summary>
    /// Strict inequalities: a touch exactly on the edge of the square counts as a miss.
    /// </summary>
    private static bool IsPointInLocation(SKTouchEventArgs e, SKPoint point, double touchOffset)
    {
        return e.Location.X < (point.X + touchOffset) &&
               e.Location.X > (point.X - touchOffset) &&
               e.Location.Y < (point.Y + touchOffset) &&
               e.Location.Y > (point.Y - touchOffset);
    }

    /// <summary>
    /// Runs the command of the first rectangle containing the touch, checked in the order right,
    /// left, bottom, centre. The touch is left unhandled either way.
    /// </summary>
    private void SliderPressedOnIos(SKTouchEventArgs e)
    {
        if (_rightTouchRect.Contains(e.Location))
        {
            RightTouchCommand?.Execute(null);
        }
        else if (_leftTouchRect.Contains(e.Location))
        {
            LeftTouchCommand?.Execute(null);
        } 
        else if (_bottomTouchRect.Contains(e.Location))
        {
            BottomTouchCommand?.Execute(null);
        } 
        else if (_centerTouchRect.Contains(e.Location))
        {
            CenterTouchCommand?.Execute(null);
        }
        e.Handled = false;
    }

    /// <summary>
    /// Called on every release, including releases of presses that hit nothing. It re-enables the
    /// flyout gesture and runs InteractionCompletedCommand when the command allows it.
    /// </summary>
    private void OnTouchReleased()
    {
        if (Application.Current.MainPage is FlyoutPage flyoutPage)
        {
            flyoutPage.IsGestureEnabled = true;
        }

        // A null command makes the condition false, so Execute runs only on a command that reports
        // it can execute.
        if (InteractionCompletedCommand?.CanExecute(null) ?? false)
        {
            InteractionCompletedCommand?.Execute(null);
        }
    }
}
