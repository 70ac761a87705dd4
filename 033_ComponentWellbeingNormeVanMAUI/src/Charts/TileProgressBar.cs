/*
 * Variant of the ring gauge for tiles: margins are zero and the ring is smaller and shifted left
 * of center, drawn with the base class's helpers.
 */
using Microcharts;
using SkiaSharp;
using System.Linq;

namespace Component.Wellbeing.NormeVan.MAUI.Charts;

public class TileProgressBar : CircularProgressBar
{
    public TileProgressBar(System.Collections.Generic.IEnumerable<ChartEntry> entries) : base(entries)
    {
        Margin = 0;
    }

    public override void DrawContent(SKCanvas canvas, int width, int height)
    {
        if (entries == null || canvas == null)
        {
            return;
        }

        var expanddRadius = width * 0.4f;
        var borderWidth = 7;
        float radiusComplement = (expanddRadius / 2) - borderWidth;

        canvas.Clear(SKColors.Transparent);

        // For a 200 by 100 canvas, expanddRadius is 80 and radiusComplement is 33. That gives a
        // default radius of (100 - 80) / 2 = 10 and a center x of 100 - 33 = 67.
        float defaultRadient = (System.Math.Min(width, height) - expanddRadius) / 2;
        int cx = (int)(width / 2 - radiusComplement);
        int cy = height / 2;
        float lineSize = LineSize;
        float radius = Radius < 0 ? defaultRadient : Radius;
        var entry = entries.ElementAt(0);

        DrawProgressBarBackground(canvas, radius, cx, cy, lineSize);
        DrawCurrentProgress(canvas, entry, radius, cx, cy, lineSize);
    }
}
