// Stand-in for Microcharts.Chart: the base of the charts. Draw clears the canvas to the background colour
// and lets the chart draw its entries; there is no animation here, so a chart is always drawn in full.
using SkiaSharp;

namespace Microcharts
{
    public abstract class Chart
    {
        protected IEnumerable<ChartEntry> entries;

        public float Margin { get; set; } = 20;

        public float MinValue { get; set; }

        public float MaxValue { get; set; }

        public float ValueRange => MaxValue - MinValue;

        public bool IsAnimated { get; set; }

        public float AnimationProgress { get; set; } = 1;

        public SKColor BackgroundColor { get; set; } = SKColors.White;

        public SKColor LabelColor { get; set; } = SKColors.Gray;

        public IEnumerable<ChartEntry> Entries => entries;

        public void Draw(SKCanvas canvas, int width, int height)
        {
            canvas.Clear(BackgroundColor);
            DrawContent(canvas, width, height);
        }

        public abstract void DrawContent(SKCanvas canvas, int width, int height);

        protected void UpdateEntries(IEnumerable<ChartEntry> value)
        {
            entries = value?.ToList();
        }
    }
}
