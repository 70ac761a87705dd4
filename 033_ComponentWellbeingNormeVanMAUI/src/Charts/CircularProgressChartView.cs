/*
 * Hosts a CircularProgressBar in a MAUI chart view and feeds it from bindable properties. Changing
 * a property does not redraw anything by itself. Instead the view hands an invalidate command out
 * to its binding source. Running that command reads CurrentProgress, ChartLineSize,
 * ChartBackgroundColor and EntryColor and builds a single chart entry. It then either updates the
 * existing chart or creates one on first use, so callers set the properties first and execute the
 * command afterward.
 */
using Microcharts.Maui;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microcharts;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using System.Windows.Input;
using SkiaSharp.Views.Maui;
using Component.Command;

namespace Component.Wellbeing.NormeVan.MAUI.Charts;

public class CircularProgressChartView : ChartView
{
    public static readonly BindableProperty ChartLineSizeProperty =
        BindableProperty.Create(propertyName: "ChartLineSize",
                                returnType: typeof(float),
                                declaringType: typeof(CircularProgressChartView),
                                defaultValue: -1f,
                                defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty StartAngleProperty =
        BindableProperty.Create(propertyName: "StartAngle",
                                returnType: typeof(float),
                                declaringType: typeof(CircularProgressChartView),
                                defaultValue: -90f,
                                defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty RadiusProperty =
        BindableProperty.Create(propertyName: "Radius",
                                returnType: typeof(float),
                                declaringType: typeof(CircularProgressChartView),
                                defaultValue: -1f,
                                defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty CurrentProgressProperty =
        BindableProperty.Create(propertyName: "CurrentProgress",
                                returnType: typeof(float),
                                declaringType: typeof(CircularProgressChartView),
                                defaultValue: 0f,
                                defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty ChartBackgroundColorProperty =
        BindableProperty.Create(propertyName: "ChartBackgroundColor",
                                returnType: typeof(Color),
                                declaringType: typeof(CircularProgressChartView),
                                defaultValue: Colors.Transparent,
                                defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty EntryColorProperty =
        BindableProperty.Create(propertyName: "EntryColor",
                                returnType: typeof(Color),
                                declaringType: typeof(CircularProgressChartView),
                                defaultValue: Colors.Transparent,
                                defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// OneWayToSource pushes the command the view creates into the bound source property, so the
    /// view model can trigger a refresh; the source never sets it.
    /// </summary>
    public static readonly BindableProperty InvalidateCommandProperty =
        BindableProperty.Create(propertyName: nameof(InvalidateCommand),
                                returnType: typeof(ICommand),
                                declaringType: typeof(TileProgressChartView),
                                defaultValue: default(ICommand),
                                defaultBindingMode: BindingMode.OneWayToSource);


    /// <summary>
    /// Start angle given to the bar when it is first created; the bar shifts it by 15 degrees,
    /// which centers its 30-degree gap at the bottom of the ring.
    /// </summary>
    private const float StartAngleValue = 90f;
    /// <summary>
    /// Upper clamp applied to CurrentProgress, matching the bar's 0 to 100 range.
    /// </summary>
    private const int FullPercentage = 100;

    public float ChartLineSize
    {
        get => (float)GetValue(ChartLineSizeProperty);
        set => SetValue(ChartLineSizeProperty, value);
    }

    public float StartAngle
    {
        get => (float)GetValue(StartAngleProperty);
        set => SetValue(StartAngleProperty, value);
    }

    public float Radius
    {
        get => (float)GetValue(RadiusProperty);
        set => SetValue(RadiusProperty, value);
    }

    public float CurrentProgress
    {
        get => (float)GetValue(CurrentProgressProperty);
        set => SetValue(CurrentProgressProperty, value);
    }

    public Color ChartBackgroundColor
    {
        get => (Color)GetValue(ChartBackgroundColorProperty);
        set => SetValue(ChartBackgroundColorProperty, value);
    }

    public Color EntryColor
    {
        get => (Color)GetValue(EntryColorProperty);
        set => SetValue(EntryColorProperty, value);
    }

    public ICommand InvalidateCommand
    {
        get => (ICommand)GetValue(InvalidateCommandProperty);
        set => SetValue(InvalidateCommandProperty, value);
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // A new command is created on every binding context change and written back to the new
        // context, which is how each view model gets its own handle to this view.
        InvalidateCommand = new Command.Command(InvalidateData);
    }

    private void InvalidateData(object param)
    {
        // Values above 100 become 100; there is no lower clamp, and the bar draws a negative value
        // by its magnitude.
        float value = CurrentProgress > FullPercentage ? FullPercentage : CurrentProgress;

        var entries = new List<ChartEntry>
        {
            new(value)
            {
                ValueLabel = "value",
                Color = EntryColor.ToSKColor(),
            }
        };
        // An existing chart only gets its entry replaced, so line size and background color stay
        // at the values read when it was created. A TileProgressBar also matches here, because it
        // derives from CircularProgressBar.
        if (Chart is CircularProgressBar progressChart)
        {
            progressChart.UpdateEntriesIn(entries);
        }
        else
        {
            // On first run, or when the chart is of another type, the bar is built with animation
            // on, taking line size and background color from the bindable properties.
            Chart = new CircularProgressBar(entries)
            {
                StartAngle = StartAngleValue,
                IsAnimated = true,
                LineSize = ChartLineSize,
                BackgroundColor = ChartBackgroundColor.ToSKColor()
            };
        }
    }
}
