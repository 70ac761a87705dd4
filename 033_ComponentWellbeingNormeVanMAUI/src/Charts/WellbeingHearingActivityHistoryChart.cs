/*
 * Draws the hearing history chart with the base chart's layout steps, adding the daily interval
 * selection and footer labels before the axes and bars.
 */
using Component.Contracts;
using Component.Wellbeing.NormeVan.Interfaces;
using Microcharts;
using SkiaSharp;
using System.Linq;

namespace Component.Wellbeing.NormeVan.MAUI.Charts;

public class WellbeingHearingActivityHistoryChart : WellbeingBaseChart
{
    public WellbeingHearingActivityHistoryChart(double deviceDensity, bool isSmallDevice, ILocalizationService localizationService, IDateTimeProvider dateTimeProvider, ICultureInfoService cultureInfoService, IFallbackFontProvider fallbackFontProvider, IThemeProvider themeProvider)
    : base(deviceDensity, isSmallDevice, localizationService, dateTimeProvider, cultureInfoService, fallbackFontProvider, themeProvider)
    {
    }

    public override void DrawContent(SKCanvas canvas, int width, int height)
    {
        if (Entries is not null)
        {
            // The daily interval is set before labels and points are computed from Entries.
            SetCurrentSelectedIntervalForDailyGraph();

            var labels = Entries.Select(x => x.Label).ToArray();
            var valueLabelSizes = MeasureLabels(labels);

            // Labels give the footer height, which gives the item size; the origin and points
            // follow from that.
            var footerHeight = CalculateFooterHeaderHeight(valueLabelSizes, LabelOrientation);
            var itemSize = CalculateItemSize(width, height, footerHeight, HeaderHeight);
            var origin = CalculateYOrigin(itemSize.Height, HeaderHeight);
            var points = CalculatePoints(itemSize, width, origin);

            // Footer, then axes, then bars: drawing the bars last paints them over the zero line
            // and axis.
            DrawFooter(canvas, labels, valueLabelSizes, points, itemSize, height, footerHeight);
            DrawGraphInfo(canvas, width, origin);
            DrawBars(canvas, points, itemSize, origin);
        }
        else
        {
            // Without entries only the axes are drawn, with the zero line HeaderMinimumMargin
            // above the bottom edge.
            DrawGraphInfo(canvas, width, height - HeaderMinimumMargin);
        }
    }
}
