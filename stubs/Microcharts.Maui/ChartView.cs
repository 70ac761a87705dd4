// Stand-in for Microcharts.Maui.ChartView: a canvas view that paints its chart and repaints when the chart changes.
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;

namespace Microcharts.Maui
{
    public class ChartView : SKCanvasView
    {
        public static readonly BindableProperty ChartProperty = BindableProperty.Create(nameof(Chart), typeof(Chart), typeof(ChartView),
            propertyChanged: (bindable, _, _) => ((ChartView)bindable).InvalidateSurface());

        public Chart Chart
        {
            get => (Chart)GetValue(ChartProperty);
            set => SetValue(ChartProperty, value);
        }

        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            base.OnPaintSurface(e);
            Chart?.Draw(e.Surface.Canvas, e.Info.Width, e.Info.Height);
        }
    }
}
