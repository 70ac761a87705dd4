/*
 * Draws a single-value ring gauge on a SkiaSharp canvas. It paints a fixed 330-degree background
 * arc first, then an arc in the entry's color on top of it. The colored arc's sweep is that 330
 * degrees scaled by the value and by the animation progress. DrawContent works out the center and
 * radius and calls the two draw helpers in that order. Only the first entry is drawn, and the
 * constructor fixes the value range at 0 to 100.
 */
using Microcharts;
using SkiaSharp;
using System.Linq;

namespace Component.Wellbeing.NormeVan.MAUI.Charts;

public class CircularProgressBar : Chart
{
    /// <summary>
    /// SkiaSharp measures angles clockwise from the 3 o'clock position, so -90 starts the arc at 12
    /// o'clock.
    /// </summary>
    private const float DefaultStartAngle = -90f;

    public float LineSize { get; set; } = -1f;

    public float StartAngle { get; set; } = DefaultStartAngle;

    public float Radius { get; set; } = -1f;

    public CircularProgressBar(System.Collections.Generic.IEnumerable<ChartEntry> entries)
    {
        UpdateEntries(entries);
        MinValue = 0;
        MaxValue = 100;
    }

    public void UpdateEntriesIn(System.Collections.Generic.IEnumerable<ChartEntry> entries)
    {
        UpdateEntries(entries);
    }

    protected void DrawProgressBarBackground(SKCanvas canvas, float radius, int cx, int cy, float strokeWidth)
    {
        using (var paint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            StrokeWidth = strokeWidth,
            Color = BackgroundColor,
            IsAntialias = true,
            StrokeCap = SKStrokeCap.Round
        })
        using (var path = new SKPath())
        {
            float sweepAngle = 330;
            // A non-negative angle is shifted by 15 so the 30-degree gap is centered on
            // StartAngle; with 90 the arc runs from 105 to 435 degrees, leaving the gap between 75
            // and 105, while a negative angle is used as is.
            float startAngle = this.StartAngle < 0 ? this.StartAngle : this.StartAngle + 15;
            path.AddArc(SKRect.Create(cx - radius, cy - radius, 2 * radius, 2 * radius), startAngle, sweepAngle);
            canvas.DrawPath(path, paint);
        }
    }

    protected void DrawCurrentProgress(SKCanvas canvas, ChartEntry entry, float radius, int cx, int cy, float strokeWidth)
    {

        using (var paint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            StrokeWidth = strokeWidth,
            StrokeCap = SKStrokeCap.Round,
            Color = entry.Color,
            IsAntialias = true
        })
        using (var path = new SKPath())
        {
            // Negative values are drawn by their magnitude; with the 0 to 100 range, a value of 50
            // sweeps 165 degrees once AnimationProgress reaches 1.
            float sweepAngle = AnimationProgress * 330 //Convert internal progress to 330 degrees
                               * (System.Math.Abs(entry.Value ?? 0) - MinValue) / ValueRange; //and translate    
                                                                                              //MinValue to 0

            float startAngle = this.StartAngle < 0 ? this.StartAngle : this.StartAngle + 15;
            path.AddArc(SKRect.Create(cx - radius, cy - radius, 2 * radius, 2 * radius), startAngle, sweepAngle);
            canvas.DrawPath(path, paint);
        }
    }

    public override void DrawContent(SKCanvas canvas, int width, int height)
    {
        if (entries == null || canvas == null)
        {
            return;
        }

        canvas.Clear(SKColors.Transparent);

        // For a 200 by 300 canvas with a margin of 20 this gives (200 - 40) / 2 = 80, used
        // whenever Radius is negative.
        float defaultRadient = (System.Math.Min(width, height) - 2 * Margin) / 2;
        int cx = width / 2;
        int cy = height / 2;
        float lineSize = LineSize;
        float radius = Radius < 0 ? defaultRadient : Radius;
        // ElementAt throws if the entries are empty.
        var entry = entries.ElementAt(0);
        DrawProgressBarBackground(canvas, radius, cx, cy, lineSize);
        DrawCurrentProgress(canvas, entry, radius, cx, cy, lineSize);
    }
}
