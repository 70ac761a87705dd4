// Stand-in for Microcharts.ChartEntry: one value of a chart with its label and colour.
using SkiaSharp;

namespace Microcharts
{
    public class ChartEntry
    {
        public ChartEntry(float? value)
        {
            Value = value;
        }

        public float? Value { get; }

        public string ValueLabel { get; set; }

        public SKColor Color { get; set; } = SKColors.Black;

        public string Label { get; set; }

        public SKColor TextColor { get; set; } = SKColors.Gray;
    }
}
