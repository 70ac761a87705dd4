// Stand-in for Microcharts.PointChart and Microcharts.Orientation: a chart that draws a dot per entry at its
// value, with the entries' labels below; the point and label sizes, orientations and typeface are settable.
using SkiaSharp;

namespace Microcharts
{
    public enum Orientation
    {
        Horizontal,
        Vertical
    }

    public class PointChart : Chart
    {
        public float PointSize { get; set; } = 14;

        public float LabelTextSize { get; set; } = 16;

        public SKTypeface Typeface { get; set; }

        public Orientation LabelOrientation { get; set; } = Orientation.Vertical;

        public Orientation ValueLabelOrientation { get; set; } = Orientation.Vertical;

        public new IEnumerable<ChartEntry> Entries
        {
            get => entries;
            set => UpdateEntries(value);
        }

        /// <summary>
        /// Draws only a filled circle per entry and its label along the bottom, ignoring both
        /// orientation settings and drawing no value labels, unlike Microcharts, which draws value
        /// labels and rotates labels by orientation.
        /// </summary>
        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            if (entries == null || !entries.Any())
            {
                return;
            }

            var count = entries.Count();
            var itemWidth = (width - 2 * Margin) / count;
            var chartHeight = height - 2 * Margin - LabelTextSize;
            var range = ValueRange == 0 ? 1 : ValueRange;
            using var font = new SKFont(Typeface ?? SKTypeface.Default, LabelTextSize);
            for (var i = 0; i < count; i++)
            {
                var entry = entries.ElementAt(i);
                var x = Margin + itemWidth * (i + 0.5f);
                var y = Margin + chartHeight * (1 - ((entry.Value ?? 0) - MinValue) / range);
                using var paint = new SKPaint { Color = entry.Color, IsAntialias = true };
                if (PointSize > 0)
                {
                    canvas.DrawCircle(x, y, PointSize / 2, paint);
                }

                if (!string.IsNullOrEmpty(entry.Label))
                {
                    paint.Color = entry.TextColor;
                    canvas.DrawText(entry.Label, x, height - Margin, SKTextAlign.Center, font, paint);
                }
            }
        }
    }
}
