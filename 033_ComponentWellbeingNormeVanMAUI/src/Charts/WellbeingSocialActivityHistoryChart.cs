/*
 * Draws a social-activity history chart with one bar per interval and a right-hand y-axis labelled
 * with four localized level names instead of numbers. The constructor sets device-dependent text
 * size and axis margin, and it loads the labels for the culture from
 * GetCultureInfoOrFallbackForArabic. DrawContent lays out and draws the bars, then the footer
 * labels, then the axes with their level labels. With no Entries, only the axes are drawn,
 * HeaderMinimumMargin above the bottom.
 */
using Component.Contracts;
using Component.Wellbeing.NormeVan.Extensions;
using Component.Wellbeing.NormeVan.Interfaces;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.MAUI.Charts;

public class WellbeingSocialActivityHistoryChart : WellbeingBaseChart
{
    /// <summary>
    /// Four level labels, lowest first. DrawGraphInfo places label i at (i+1)/4 of the plot height
    /// above the origin.
    /// </summary>
    internal readonly string[] YAxisLegendText;
    public WellbeingSocialActivityHistoryChart(
        double deviceDensity, 
        bool isSmallDevice, 
        ILocalizationService localizationService, 
        IDateTimeProvider dateTimeProvider, 
        ICultureInfoService cultureInfoService, 
        IFallbackFontProvider fallbackFontProvider, 
        IThemeProvider themeProvider)
           : base(deviceDensity, isSmallDevice, localizationService, dateTimeProvider, cultureInfoService, fallbackFontProvider, themeProvider)
    {
        // Small devices get fixed sizes and others scale with density, so density 3 gives text
        // size 30 and axis margin 96.
        GraphInfoTextSize = isSmallDevice ? 14 : (float) (10 * deviceDensity);
        YAxisMinimumMargin = isSmallDevice ? 45 : (float) (32 * deviceDensity);
        var culture = cultureInfoService.GetCultureInfoOrFallbackForArabic();
        YAxisLegendText =
         [
             localizationService.GetLocalizedStringByExplicitCultureInfo(culture, "Wellbeing_Social_Low_Level"),
             localizationService.GetLocalizedStringByExplicitCultureInfo(culture, "Wellbeing_Social_Medium_Level"),
             localizationService.GetLocalizedStringByExplicitCultureInfo(culture, "Wellbeing_Social_High_Level"),
             localizationService.GetLocalizedStringByExplicitCultureInfo(culture, "Wellbeing_Social_VeryHigh_Level")
         ];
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
            DrawBars(canvas, points, itemSize, origin);
            DrawFooter(canvas, labels, footerSizes, points, itemSize, height, footerHeight);
            DrawGraphInfo(canvas, width, origin);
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
        
        // The right-hand axis is inset by the legend column's width so the level labels fit to its
        // right.
        var rightEdge = width - Margin - YAxisMinimumMargin;
        linePaint.StrokeWidth = GraphInfoStrokeWidth;
        font.Size = GraphInfoTextSize;
            
        // Y-axis lines
        canvas.DrawLine(rightEdge, origin + YAxisCrossoverHeight, rightEdge, YAxisTextMargin, linePaint);
            
        // X-axis lines
        canvas.DrawLine(0, origin, rightEdge, origin, linePaint);


        // The line paint is reused for the label text, so only its color changes.
        linePaint.Color = SecondaryTextColor.ToSKColor();

        // This is the plot height from header to origin. With origin 220 and HeaderHeight 20 it is
        // 200, and the labels land at y 170, 120, 70 and 20, the top one on the header line.
        var yAxisOffset = origin - HeaderHeight;
        for (var i = 0; i < YAxisLegendText.Length; i++)
        {
            var text = YAxisLegendText[i];
            canvas.DrawMultiLineText(text, rightEdge + YAxisTextMargin * 2, origin - (yAxisOffset * (i+1)/4), font, linePaint, (float)(YAxisMinimumMargin * 0.4));
        }
    }
}
