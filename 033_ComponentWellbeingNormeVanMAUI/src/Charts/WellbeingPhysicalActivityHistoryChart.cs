/*
 * Draws a physical-activity history chart with a second bar per interval for FastMovementEntries,
 * beside the base bars from Entries. DrawContent takes its layout from the base class, computes
 * points for both series and keeps the fast-movement points in a field before drawing bars, footer
 * labels and axis info. DrawGroupedBars reads that field, so DrawContent must run first in the
 * same pass. With no Entries, only the axis info is drawn, HeaderMinimumMargin above the bottom.
 */
using Component.Contracts;
using Component.Wellbeing.NormeVan.Extensions;
using Component.Wellbeing.NormeVan.Interfaces;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.MAUI.Charts;

public class WellbeingPhysicalActivityHistoryChart  : WellbeingBaseChart
{
    public IEnumerable<Microcharts.ChartEntry> FastMovementEntries { get; set; }
    /// <summary>
    /// Holds one point per FastMovementEntries item, in the same order, and is rebuilt on each
    /// DrawContent pass.
    /// </summary>
    private SKPoint[] _fastMovementEntryPoints;
    
    public WellbeingPhysicalActivityHistoryChart(
        double deviceDensity, 
        bool isSmallDevice, 
        ILocalizationService localizationService, 
        IDateTimeProvider dateTimeProvider, 
        ICultureInfoService cultureInfoService, 
        IFallbackFontProvider fallbackFontProvider, 
        IThemeProvider themeProvider)
           : base(deviceDensity, isSmallDevice, localizationService, dateTimeProvider, cultureInfoService, fallbackFontProvider, themeProvider)
    {
        
    }
    public override void DrawContent(SKCanvas canvas, int width, int height)
    {
        if (Entries != null)
        {
            SetCurrentSelectedIntervalForDailyGraph();
            var labels = Entries.Select(x => x.Label).ToArray();
            var footerSizes = MeasureLabels(labels);
            var footerHeight = CalculateFooterHeaderHeight(footerSizes, LabelOrientation);
            var itemSize = CalculateItemSize(width, height, footerHeight, HeaderHeight);
            var origin = CalculateYOrigin(itemSize.Height, HeaderHeight);
            var points = CalculatePoints(itemSize, width, origin);
            _fastMovementEntryPoints = CalculateFastMovementEntryPoints(itemSize, width, origin);
            DrawGroupedBars(canvas, points, itemSize, origin);
            DrawFooter(canvas, labels, footerSizes, points, itemSize, height, footerHeight);
            DrawGraphInfo(canvas, width, origin);
            return;
        }
        DrawGraphInfo(canvas, width, height - HeaderMinimumMargin);
    }

    protected void DrawGroupedBars(SKCanvas canvas, SKPoint[] points, SKSize itemSize, float origin)
    {
        if (points.Length == 0)
        {
            return;
        }
        
        DrawBars(canvas, points, itemSize, origin, true);
        
        for (int i = 0; i < FastMovementEntries.Count() - 1; i++)
        {
            var entry = FastMovementEntries.ElementAt(i);
            SKPoint point = _fastMovementEntryPoints[i];
            // Min keeps the rect's height positive for points below the origin. Bars shorter than
            // MinBarHeight get zero height.
            float top = Math.Min(origin, point.Y);
            float height = Math.Abs(origin - point.Y) > MinBarHeight ? Math.Abs(origin - point.Y) : 0;
            
            
            var barrect = new SKRoundRect();
            // The bar starts 2 units right of its point and is half an item wide minus 2. The
            // three half-item-width radii round only the top, since the bottom radius is 0.
            barrect.SetNinePatch(SKRect.Create(point.X + 2, top, itemSize.Width/2 - 2, height), itemSize.Width / 2, itemSize.Width / 2, itemSize.Width / 2, 0);
            
            using var paint = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                Color = entry.Color,
                IsAntialias = true
            };
            
            canvas.DrawRoundRect(barrect, paint);
        }
    }

    private SKPoint[] CalculateFastMovementEntryPoints(SKSize itemSize, int width, float origin)
    {
        var points = new List<SKPoint>();
        // right is where the last Entries item lands with this spacing. Half the leftover width is
        // added to every x to centre the bars, except for the Overall period.
        var right = (Margin + itemSize.Width/2 + (Entries.Count() -1) * (itemSize.Width + Margin));
        float emptySpaceSize = width - right;
        if (CurrentHistorySelection == Contracts.Models.HistoricPeriod.Overall)
            emptySpaceSize = 0;

        for (var i = 0; i < FastMovementEntries.Count(); i++)
        {
            float? entryValue = FastMovementEntries.ElementAt(i).Value;
            var x = emptySpaceSize / 2 + HorizontalMargin + itemSize.Width / 2 + i * (itemSize.Width + Margin);
            // At AnimationProgress 0, y equals origin, which gives a zero-height bar. At 1, with
            // MaxValue 100, MinValue 0, value 25, HeaderHeight 20 and item height 200, y = 20 +
            // 0.75 × 200 = 170.
            var y = HeaderHeight + (1 - AnimationProgress) * (origin - HeaderHeight) +
                    (AnimationProgress * (((MaxValue - entryValue) / (MaxValue - MinValue)) * itemSize.Height));
            var point = new SKPoint(x, (float)y);
            points.Add(point);
        }
        return points.ToArray();
    }
}
