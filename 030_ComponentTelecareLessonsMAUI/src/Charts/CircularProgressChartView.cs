/*
 * Hosts a CircularProgressBar inside a MAUI ChartView and exposes bindable properties for
 * progress, colours and line size. Whenever the binding context changes, the view creates a
 * command and writes it to the view model through the OneWayToSource InvalidateCommand property.
 * Executing that command builds one entry from CurrentProgress, clamped to 100. On the first run
 * it creates the chart; after that it only replaces the chart's entries. The chart stays null
 * until the command runs, so setting CurrentProgress alone draws nothing. Line size, background
 * and text colours are read only when the chart is created, while progress and EntryColor are read
 * on every run.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Component.Command;
using Microcharts;
using Microcharts.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SkiaSharp.Views.Maui.Controls;
using SkiaSharp.Views.Maui;


namespace Component.Telecare.Lessons.MAUI.Charts
{
    public class CircularProgressChartView : ChartView
    {
        /// <summary>
        /// Start angle given to each new chart. In Skia, angles are measured clockwise from the
        /// positive x axis, so 90 puts the start of the arc at the bottom of the ring.
        /// </summary>
        private const float StartAngleValue = 90;
        private const int FullPercentage = 100;



        /// <summary>
        /// The default of -1 flows straight into the chart's LineSize when the chart is created.
        /// </summary>
        public static readonly BindableProperty ChartLineSizeProperty =
            BindableProperty.Create(nameof(ChartLineSize),
                                    typeof(float),
                                    typeof(CircularProgressChartView),
                                    (float)-1);
        public static readonly BindableProperty StartAngleProperty =
    BindableProperty.Create(nameof(StartAngle),
                            typeof(float),
                            typeof(CircularProgressChartView),
                            (float)-90);

        public static readonly BindableProperty RadiusProperty =
BindableProperty.Create(nameof(Radius),
                        typeof(float),
                        typeof(CircularProgressChartView),
                        (float)-1);

        /// <summary>
        /// Read only when InvalidateCommand executes, so changing this value does not redraw the
        /// ring by itself.
        /// </summary>
        public static readonly BindableProperty CurrentProgressProperty =
    BindableProperty.Create(nameof(CurrentProgress),
                            typeof(float),
                            typeof(CircularProgressChartView),
                            (float)0);
        public static readonly BindableProperty ChartBackgroundColorProperty =
    BindableProperty.Create(nameof(ChartBackgroundColor),
                            typeof(Microsoft.Maui.Graphics.Color),
                            typeof(CircularProgressChartView),                            
                            Colors.Transparent);


        public static readonly BindableProperty EntryColorProperty =
BindableProperty.Create(nameof(EntryColor),
                        typeof(Microsoft.Maui.Graphics.Color),
                        typeof(CircularProgressChartView),
                        Colors.Transparent);
        public static readonly BindableProperty TextColorProperty =
BindableProperty.Create(nameof(TextColor),
                        typeof(Microsoft.Maui.Graphics.Color),
                        typeof(CircularProgressChartView),
                        Colors.Transparent);
        /// <summary>
        /// With OneWayToSource, the view pushes its own command into the bound view-model property
        /// instead of receiving one.
        /// </summary>
        public static readonly BindableProperty InvalidateCommandProperty =
   BindableProperty.Create(nameof(InvalidateCommand),
                           typeof(ICommand),
                           typeof(CircularProgressChartView),                         
                           null,
                           BindingMode.OneWayToSource);

        public float ChartLineSize
        {
            get { return (float)GetValue(ChartLineSizeProperty); }
            set { SetValue(ChartLineSizeProperty, value); }
        }
        public float StartAngle
        {
            get { return (float)GetValue(StartAngleProperty); }
            set { SetValue(StartAngleProperty, value); }
        }
        public float Radius
        {
            get { return (float)GetValue(RadiusProperty); }
            set { SetValue(RadiusProperty, value); }
        }
        public float CurrentProgress
        {
            get { return (float)GetValue(CurrentProgressProperty); }
            set { SetValue(CurrentProgressProperty, value); }
        }
        public Microsoft.Maui.Graphics.Color ChartBackgroundColor
        {
            get { return (Microsoft.Maui.Graphics.Color)GetValue(ChartBackgroundColorProperty); }
            set { SetValue(ChartBackgroundColorProperty, value); }
        }
        public Microsoft.Maui.Graphics.Color EntryColor
        {
            get { return (Microsoft.Maui.Graphics.Color)GetValue(EntryColorProperty); }
            set { SetValue(EntryColorProperty, value); }
        }
        public Microsoft.Maui.Graphics.Color TextColor
        {
            get { return (Microsoft.Maui.Graphics.Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        public ICommand InvalidateCommand
        {
            get { return (ICommand)GetValue(InvalidateCommandProperty); }
            set { SetValue(InvalidateCommandProperty, value); }
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // A new command is made for each binding context so the new view model receives one.
            // Each command runs InvalidateData on this view and ignores its parameter.
            InvalidateCommand = new global::Component.Command.Command(o => InvalidateData(o));
        }
        private void InvalidateData(object param)
        {
            // Example: 130 becomes 100 and 42.5 passes through unchanged. Values below 0 are not
            // clamped, and the chart draws them by absolute value.
            var percentage = (float)(CurrentProgress > 100 ? 100 : CurrentProgress);
            var entries = new List<ChartEntry>
            {
                new ChartEntry(percentage)
                {
                    // "0.##" keeps at most two decimals and drops trailing zeros, so 42.5 gives
                    // "42.5" and 42 gives "42". The current culture decides the decimal separator.
                    ValueLabel = percentage.ToString("0.##"),


                    Color = SkiaSharp.Views.Maui.Extensions.ToSKColor(EntryColor)
                }
            };

            // Reusing the existing chart changes only its entries. Settings from the first
            // creation, such as colours and line size, stay as they were.
            if (this.Chart != null)
                (this.Chart as CircularProgressBar).UpdateEntriesIn(entries);
            else
                this.Chart = new CircularProgressBar(entries)
                {
                    StartAngle = StartAngleValue,
                    IsAnimated = true,
                    LineSize=ChartLineSize,

                    BackgroundColor = SkiaSharp.Views.Maui.Extensions.ToSKColor(ChartBackgroundColor),
                    LabelColor = SkiaSharp.Views.Maui.Extensions.ToSKColor(TextColor)


                };
        }


    }
}
