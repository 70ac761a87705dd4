/*
 * Draws a step-count history chart of single bars with a right-hand y-axis labelled only with the
 * maximum at the top and 0 at the origin. DrawContent draws footer labels and axes before the
 * bars, so the bars paint over the axis lines. With no Entries, only the axes are drawn,
 * HeaderMinimumMargin above the bottom.
 */
using Component.Contracts;
using Component.Wellbeing.NormeVan.Extensions;
using Component.Wellbeing.NormeVan.Interfaces;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.MAUI.Charts;

public class WellbeingStepCounterHistoryChart : WellbeingBaseChart
{
    public WellbeingStepCounterHistoryChart(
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
            DrawFooter(canvas, labels, footerSizes, points, itemSize, height, footerHeight);
            DrawGraphInfo(canvas, width, origin);
            DrawBars(canvas, points, itemSize, origin);
            return;
        }
        DrawGraphInfo(canvas, width, height - HeaderMinimumMargin);
    }
    
    protected void DrawGraphInfo(SKCanvas canvas, int width, float origin)
    {
        using var linePaint = new SKPaint
        {
            Style = SKPaintStyle.Fill,
            Color = GraphAxisColor.ToSKColor(), 
            IsAntialias = true
        };

        using var font = new SKFont();
        
        // The axis is inset from the right by the label column so the value text fits to its
        // right.
        var rightEdge = width - Margin - YAxisMinimumMargin;
        linePaint.StrokeWidth = GraphInfoStrokeWidth;
        font.Size = GraphInfoTextSize;
            
        // Y-axis lines
        canvas.DrawLine(rightEdge, origin + YAxisCrossoverHeight, rightEdge, YAxisTextMargin, linePaint);
            
        // X-axis lines
        canvas.DrawLine(0, origin, rightEdge, origin, linePaint);


        linePaint.Color = SecondaryTextColor.ToSKColor();
        // The comma before the decimal point divides by 1000 and the first comma groups thousands.
        // So 12500 prints as 12.5K and 1234000 as 1,234K, using the current culture's separators.
        canvas.DrawText($"{(int) MaxValue:#,0,.#K}", rightEdge + YAxisTextMargin, HeaderHeight, font, linePaint);
        // The zero label's baseline sits on the origin line.
        canvas.DrawText($"0", rightEdge + YAxisTextMargin, origin, font, linePaint);
    }
}
