/*
 * Draws a single-value ring chart with Microcharts and SkiaSharp. DrawContent clears the canvas
 * and works out the centre and radius. It then draws a full background circle and, on top of it,
 * an arc proportional to the first entry's value within a fixed 0 to 100 range, scaled by
 * AnimationProgress. The entry's label is drawn in the middle with a percent sign appended.
 * UpdateEntriesIn lets a host replace the entries after construction without building a new chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microcharts;
using SkiaSharp;

namespace Component.Telecare.Lessons.MAUI.Charts
{
    public class CircularProgressBar : Chart
    {
        /// <summary>
        /// Passed unchanged as the stroke width of both the background ring and the progress arc.
        /// </summary>
        public float LineSize { get; set; } = -1;
        public float StartAngle { get; set; } = DefaultStartAngle;
        /// <summary>
        /// A negative value makes DrawContent derive the radius from the view size and Margin.
        /// </summary>
        public float Radius { get; set; } = -1;
        private const float DefaultStartAngle = -90f;

        public CircularProgressBar(IEnumerable<ChartEntry> entries)
        {
            UpdateEntries(entries);
            // Fixing the range at 0 to 100 makes ValueRange 100, so an entry value reads directly
            // as a percentage of the ring.
            this.MinValue = 0;
            this.MaxValue = 100;
        }

        /// <summary>
        /// Public entry point to the inherited UpdateEntries, so the host view can swap data on an
        /// existing chart.
        /// </summary>
        public void UpdateEntriesIn(IEnumerable<ChartEntry> entries)
        {
           UpdateEntries(entries);
        }

        protected void DrawProgressBarBackground(SKCanvas canvas, float radius, int cx, int cy, float strokeWidth)
        {
            // background item
            var paintItemBkg = new SKPaint
            {
                Style = SKPaintStyle.Stroke,
                StrokeWidth = strokeWidth,
                Color = BackgroundColor,
                IsAntialias = true,
                StrokeCap = SKStrokeCap.Round
            };
            using (var paint = paintItemBkg)
            {
                using (var path = new SKPath())
                {
                    // A full 360 degree sweep, so the track is a complete ring whatever the value.
                    float arcLength = 360f;
                    float startArc = StartAngle;
                    path.AddArc(SKRect.Create(cx - radius, cy - radius, 2 * radius, 2 * radius), startArc, arcLength);
                    canvas.DrawPath(path, paint);
                }
            }
        }

        protected void DrawCurrentProgress(SKCanvas canvas, ChartEntry entry, float radius, int cx, int cy, float strokeWidth, SKColor labelColor)
        {
            var paintItem = new SKPaint
            {
                Style = SKPaintStyle.Stroke,
                StrokeWidth = strokeWidth,
                StrokeCap = SKStrokeCap.Round,
                Color = entry.Color,
                IsAntialias = true
            };
            using (var paint = paintItem)
            {
                using (var path = new SKPath())
                {
                    // Example: AnimationProgress 1, value 75, MinValue 0, ValueRange 100 gives
                    // 1*360*75/100 = 270 degrees. Abs means a value of -75 draws the same 270
                    // degree arc.
                    float arcLength = (AnimationProgress * 360 * (Math.Abs(entry.Value.Value) - MinValue)) / ValueRange;
                    float startArc = StartAngle;
                    path.AddArc(SKRect.Create(cx - radius, cy - radius, 2 * radius, 2 * radius), startArc, arcLength);
                    canvas.DrawPath(path, paint);

                    using (var textPaint = new SKPaint
                    {
                        Color = labelColor
                    })
                    using (var textFont = new SKFont { Size = 45 })
                    {
                        float textWidth = textFont.MeasureText(entry.ValueLabel);
                        float tx = cx - textWidth / 2;
                        // The baseline sits half the font size below the centre, which roughly
                        // centres the text vertically.
                        float ty = cy + textFont.Size / 2;
                        canvas.DrawText(entry.ValueLabel + "%", tx, ty, textFont, textPaint);
                    }
                }
            }
        }

        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            // Nothing is drawn until entries exist and a canvas is supplied.
            if (entries == null || canvas == null) return;

            canvas.Clear(SKColors.Transparent);
            // Half the smaller side minus a margin on each side. Example: 300x200 with Margin 20
            // gives (200-40)/2 = 80.
            float maxDiameter = (Math.Min(width, height) - (2 * Margin)) / 2;
            var cx = (width / 2);
            var cy = (height / 2);
            var strokeWidth = LineSize;
            var radius = Radius < 0 ? maxDiameter : Radius;
            // Only the first entry is drawn. ElementAt(0) throws if the sequence is empty.
            var centerEntry = entries.ElementAt(0);
            // The background is drawn first so the progress arc paints over it.
            DrawProgressBarBackground(canvas, radius, cx, cy, strokeWidth);
            DrawCurrentProgress(canvas, centerEntry, radius, cx, cy, strokeWidth, LabelColor);
        }
    }
}
