/*
 * Draws a Microcharts point chart as rounded bars with a right-hand hour axis, sizing margins,
 * fonts and strokes from device density, with fixed values for small devices. DrawContent runs one
 * pipeline over Entries: it highlights the current day period, measures labels, derives footer
 * height, item size and baseline, computes points, then draws bars, footer labels and the axis.
 * Those steps share Entries, MaxValue, ValueRange and CurrentHistorySelection. Initialize should
 * run before drawing, because only it loads the theme colours and any fallback typeface. For the
 * Day view the drawing pass can rewrite Entries by inserting a zero-valued entry.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Charts;

using Component.Contracts;
using Component.Wellbeing.NormeVan.Extensions;
using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.Contracts.Models;
using Microcharts;
using SkiaSharp;
using Color = System.Drawing.Color;

public class WellbeingBaseChart : PointChart
{
    private const float SmallDeviceYAxisMinimumMarginValue = 24f;
    private const int BigDeviceYAxisMinimumMarginFactor = 22;
    private const int HeaderMinimumMarginFactor = 10;
    private const int MinBarHeightFactor = 4;
    private const int YAxisTextMarginFactor = 2;
    private const int YAxisCrossoverHeightFactor = 20;
    private const int GraphInfoStrokeWidthFactor = 1;
    private const int HeaderHeightFactor = 12;
    private const int FooterMarginFactor = 12;
    private const float SmallDeviceLabelTextSize = 16f;
    private const int BigDeviceLabelTextSizeFactor = 12;
    private const float SmallDeviceMargin = 15f;
    private const int BigDeviceMarginFactor = 10;
    private const float SmallDeviceGraphInfoTextSize = 14f;
    private const int BigDeviceGraphInfoTextSizeFactor = 11;
    private const int NoonHour = 12;
    private const int EveningHour = 18;
    private const int HalfFactor = 2;
    private const int QuarterFactor = 4;
    /// <summary>
    /// Maps a two-letter language code to a sample character that is handed to the fallback font
    /// provider when that language is current.
    /// </summary>
    private static readonly Dictionary<string, char> UnsupportedLanguages = new()
    {
        { "ja", '月' },
        { "zh", '周' },
    };

    /// <summary>
    /// Period labels in fixed order (morning, afternoon, evening); the index matches the period
    /// index chosen in SetCurrentSelectedIntervalForDailyGraph.
    /// </summary>
    private readonly string[] _labelForToday;

    protected readonly float FooterMargin;
    protected readonly float GraphInfoStrokeWidth;
    protected readonly float HeaderHeight;
    protected readonly float HeaderMinimumMargin;
    protected readonly ILocalizationService LocalizationService;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly ICultureInfoService _cultureInfoService;
    private readonly IFallbackFontProvider _fallbackFontProvider;
    private readonly IThemeProvider _themeProvider;
    protected readonly float MinBarHeight;
    protected readonly float YAxisCrossoverHeight;
    protected readonly float YAxisTextMargin;
    /// <summary>
    /// Left offset of the first point; starts equal to Margin but is kept separate so derived
    /// charts can change it.
    /// </summary>
    protected float HorizontalMargin;
    /// <summary>
    /// Reserved width on the right for the vertical axis and its hour labels; subtracted from the
    /// drawable width in CalculateItemSize and DrawGraphInfo.
    /// </summary>
    protected float YAxisMinimumMargin;
    protected Color PrimaryTextColor;
    protected Color SecondaryTextColor;
    protected Color GraphAxisColor;

    public float GraphInfoTextSize { get; set; }

    /// <summary>
    /// Every density-based size is its factor times deviceDensity; for example, at density 3 the
    /// header height is 12 * 3 = 36. Small devices instead get fixed margin and text sizes.
    /// PointSize is set to 0 so the base point drawing adds no visible markers.
    /// </summary>
    public WellbeingBaseChart(
        double deviceDensity,
        bool isSmallDevice,
        ILocalizationService localizationService,
        IDateTimeProvider dateTimeProvider,
        ICultureInfoService cultureInfoService,
        IFallbackFontProvider fallbackFontProvider,
        IThemeProvider themeProvider)
    {
        LocalizationService = localizationService;
        YAxisMinimumMargin = isSmallDevice
            ? SmallDeviceYAxisMinimumMarginValue
            : (float)(BigDeviceYAxisMinimumMarginFactor * deviceDensity);
        HeaderMinimumMargin = (float)(HeaderMinimumMarginFactor * deviceDensity);
        MinBarHeight = (float)(MinBarHeightFactor * deviceDensity);
        YAxisTextMargin = (float)(YAxisTextMarginFactor * deviceDensity);
        YAxisCrossoverHeight = (float)(YAxisCrossoverHeightFactor * deviceDensity);
        GraphInfoStrokeWidth = (float)(GraphInfoStrokeWidthFactor * deviceDensity);
        HeaderHeight = (float)(HeaderHeightFactor * deviceDensity);
        FooterMargin = (float)(FooterMarginFactor * deviceDensity);
        PointSize = 0.0f;
        LabelTextSize = isSmallDevice
            ? SmallDeviceLabelTextSize
            : 31.5f;
        Margin = isSmallDevice ? SmallDeviceMargin : (float)(BigDeviceMarginFactor * deviceDensity);
        HorizontalMargin = Margin;
        GraphInfoTextSize = isSmallDevice
            ? SmallDeviceGraphInfoTextSize
            : 28.875f;
        _dateTimeProvider = dateTimeProvider;
        _cultureInfoService = cultureInfoService;
        _fallbackFontProvider = fallbackFontProvider;
        _themeProvider = themeProvider;
        // Labels are resolved once here, so a language change after construction needs a new
        // instance.
        _labelForToday =
        [
            GetLocalizedText("Wellbeing_HistoryChart_Period_Morning"),
            GetLocalizedText("Wellbeing_HistoryChart_Period_Afternoon"),
            GetLocalizedText("Wellbeing_HistoryChart_Period_Evening")
        ];
    }

    /// <summary>
    /// Colours stay at their default values until this runs, and the fallback typeface is applied
    /// only here.
    /// </summary>
    public virtual void Initialize()
    {
        PrimaryTextColor = _themeProvider.ActiveColorMapping.History_BaseChart_PrimaryTextColor;
        SecondaryTextColor = _themeProvider.ActiveColorMapping.Global_SecondaryTextColor;
        GraphAxisColor = _themeProvider.ActiveColorMapping.History_GraphAxisColor;
        AddSupportForUnsupportedLanguages();
    }

    /// <summary>
    /// Replaces Typeface only when the current culture's language is listed; otherwise the existing
    /// typeface is left unchanged.
    /// </summary>
    private void AddSupportForUnsupportedLanguages()
    {
        var currentCulture = _cultureInfoService.GetCurrentCulture();

        if (UnsupportedLanguages.ContainsKey(currentCulture.TwoLetterISOLanguageName))
        {
            Typeface = _fallbackFontProvider
                .ProvideFallbackFont(UnsupportedLanguages[currentCulture.TwoLetterISOLanguageName]);
        }
    }

    public HistoricPeriod CurrentHistorySelection { get; set; }

    /// <summary>
    /// Without entries only the axis is drawn, with its baseline HeaderMinimumMargin above the
    /// bottom edge. With entries the steps must run in this order: highlighting may insert an
    /// entry, which changes the labels, the item count and every later size.
    /// </summary>
    public override void DrawContent(SKCanvas canvas, int width, int height)
    {
        if (Entries != null)
        {
            SetCurrentSelectedIntervalForDailyGraph();

            var entryLabels = Entries.Select(x => x.Label).ToArray();
            var valueLabelSizes = MeasureLabels(entryLabels);
            var footerHeight = CalculateFooterHeaderHeight(valueLabelSizes, LabelOrientation);
            var itemSize = CalculateItemSize(width, height, footerHeight, HeaderHeight);
            var yOrigin = CalculateYOrigin(itemSize.Height, HeaderHeight);
            var entriesPoints = CalculatePoints(itemSize, width, yOrigin);
            DrawBars(canvas, entriesPoints, itemSize, yOrigin);
            DrawFooter(canvas, entryLabels, valueLabelSizes, entriesPoints, itemSize, height, footerHeight);
            DrawGraphInfo(canvas, width, yOrigin);
        }
        else
        {
            DrawGraphInfo(canvas, width, height - HeaderMinimumMargin);
        }
    }

    /// <summary>
    /// Only for the Day view with at least two entries. The hour picks the period: before 12 gives
    /// index 0, 12 to 17 gives index 1, and 18 or later gives index 2. At 14:30, for example, entry
    /// 1 is highlighted.
    /// </summary>
    protected void SetCurrentSelectedIntervalForDailyGraph()
    {
        if (CurrentHistorySelection == HistoricPeriod.Day && Entries.Count() > 1)
        {
            var currentDateTime = _dateTimeProvider.Now;

            if (currentDateTime.Hour < NoonHour)
            {
                HighlightXAxisIntervalForEntryAtIndex(0);
            }
            else if (currentDateTime.Hour >= NoonHour && currentDateTime.Hour < EveningHour)
            {
                HighlightXAxisIntervalForEntryAtIndex(1);
            }
            else
            {
                HighlightXAxisIntervalForEntryAtIndex(2);
            }
        }
    }

    /// <summary>
    /// A dummy entry is inserted whenever the target index is at or past the last position. With 3
    /// entries and index 2, 2 &lt;= 2 inserts a dummy at 2 and the count becomes 4. On the next
    /// draw 3 &lt;= 2 is false, so repeated draws add no more entries. The entry at the index then
    /// gets black text.
    /// </summary>
    private void HighlightXAxisIntervalForEntryAtIndex(int index)
    {
        var entryCount = Entries.Count();

        if (entryCount - 1 <= index)
        {
            InsertDummyGraphEntryIfMissing(entryCount, index);
        }

        var highlightIntervalDataEntry = Entries.ToList()[index];
        highlightIntervalDataEntry.TextColor = SKColors.Black;

        Entries.ReplaceGraphEntry(index, highlightIntervalDataEntry);
    }

    /// <summary>
    /// The loop bound reduces to index, so it runs exactly once and inserts a single zero-valued
    /// entry at position index. That entry takes the first entry's text colour and its period label
    /// as both Label and ValueLabel.
    /// </summary>
    private void InsertDummyGraphEntryIfMissing(int entryCount, int index)
    {
        var defaultGraphEntry = Entries.ToList()[0];

        for (int interval = entryCount - (entryCount - index); interval <= index; interval++)
        {
            var dummyEntry = new ChartEntry(0)
            {
                TextColor = defaultGraphEntry.TextColor,
                Label = _labelForToday[interval],
                ValueLabel = _labelForToday[interval]
            };

            Entries = Entries.InsertGraphEntry(interval, dummyEntry);
        }
    }

    /// <summary>
    /// The loop stops before the last entry, so the final entry never gets a bar. A bar spans from
    /// the baseline to its point. Any distance of MinBarHeight or less is drawn with zero height,
    /// which hides tiny values. Corner radii are half the item width on the left, top and right,
    /// with 0 for the bottom.
    /// </summary>
    protected void DrawBars(SKCanvas canvas, SKPoint[] points, SKSize itemSize, float origin, bool isGroupedChart = false)
    {
        if (points != null && canvas != null && points.Length != 0)
        {
            for (var index = 0; index < Entries.Count() - 1; index++)
            {
                var entry = Entries.ElementAt(index);
                var point = points[index];
                using var barPaint = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    Color = entry.Color,
                    IsAntialias = true
                };

                var barY = Math.Min(origin, point.Y);
                var barHeight = Math.Abs(origin - point.Y) > MinBarHeight ? Math.Abs(origin - point.Y) : 0;
                SKRoundRect rr = new SKRoundRect();

                // Grouped bars fill the left half of the slot with a 2-unit gap, so a second
                // series can sit to the right.
                if (isGroupedChart)
                {
                    rr.SetNinePatch(
                        SKRect.Create(point.X - (itemSize.Width / 2), barY, (itemSize.Width / 2) - 2, barHeight),
                        itemSize.Width / 2,
                        itemSize.Width / 2,
                        itemSize.Width / 2,
                        0);
                }
                else
                {
                    // A single bar is half the item width and centred on the point: it starts a
                    // quarter width left of point.X.
                    rr.SetNinePatch(
                        SKRect.Create(point.X - (itemSize.Width / QuarterFactor), barY, itemSize.Width / 2, barHeight),
                        itemSize.Width / 2,
                        itemSize.Width / 2,
                        itemSize.Width / 2,
                        0);
                }

                canvas.DrawRoundRect(rr, barPaint);
            }
        }
    }

    /// <summary>
    /// The vertical axis sits at width - Margin - YAxisMinimumMargin. It runs from
    /// YAxisCrossoverHeight below the baseline up to YAxisTextMargin near the top. The baseline
    /// runs from the left edge to that axis.
    /// </summary>
    protected void DrawGraphInfo(SKCanvas canvas, int width, float origin)
    {
        if (canvas != null)
        {
            using var paint = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                Color = GraphAxisColor.ToSKColor(),
                IsAntialias = true
            };
            using var textFont = new SKFont();
            var barRightCoordinate = width - Margin - YAxisMinimumMargin;
            paint.StrokeWidth = GraphInfoStrokeWidth;
            textFont.Size = GraphInfoTextSize;

            canvas.DrawLine(barRightCoordinate, origin + YAxisCrossoverHeight, barRightCoordinate, YAxisTextMargin, paint);
            canvas.DrawLine(0, origin, barRightCoordinate, origin, paint);

            paint.Color = SecondaryTextColor.ToSKColor();
            // MaxValue is truncated, not rounded, so 7.9 is shown as "7h". It is placed at the
            // header line, and "0h" at the baseline.
            canvas.DrawText($"{(int)MaxValue}h", barRightCoordinate + YAxisTextMargin, HeaderHeight, textFont, paint);
            canvas.DrawText("0h", barRightCoordinate + YAxisTextMargin, origin, textFont, paint);
        }
    }

    /// <summary>
    /// Labels keep each point's x and sit on one row Margin below the top of the footer area. Text
    /// colours come from the entries, so the highlighted period's black text shows here.
    /// </summary>
    protected void DrawFooter(
        SKCanvas canvas,
        string[] labels,
        SKRect[] labelSizes,
        SKPoint[] points,
        SKSize itemSize,
        int height,
        float footerHeight)
    {
        DrawLabels(
            canvas,
            labels,
            points.Select(p => new SKPoint(p.X, height - footerHeight + Margin)).ToArray(),
            labelSizes,
            Entries.Select(x => x.TextColor).ToArray(),
            LabelOrientation,
            false,
            itemSize,
            height);
    }

    /// <summary>
    /// Width is split evenly after the gaps and the axis reserve. For example, width 1000, 4
    /// entries, Margin 30 and reserve 66 give (1000 - 120 - 66) / 4 = 203.5. Height is what remains
    /// after the footer margin, footer and header.
    /// </summary>
    protected SKSize CalculateItemSize(int width, int height, float footerHeight, float headerHeight)
    {
        var count = Entries.Count();
        var itemWidth = (width - (count * Margin) - YAxisMinimumMargin) / count;
        var itemHeight = height - FooterMargin - footerHeight - headerHeight;

        return new SKSize(itemWidth, itemHeight);
    }

    /// <summary>
    /// The first x is HorizontalMargin plus half an item, and each next point is one item plus
    /// Margin further right. Half of the space left after the last point is added to every x, which
    /// centres the group. The Today view skips that shift and stays left-aligned.
    /// </summary>
    protected SKPoint[] CalculatePoints(SKSize itemSize, int width, float origin)
    {
        var entryPoints = new List<SKPoint>();
        var explicitRightSideOriginX = HorizontalMargin + (itemSize.Width / 2) + ((Entries.Count() - 1) * (itemSize.Width + Margin));
        var rightSideOriginX = width - explicitRightSideOriginX;

        if (CurrentHistorySelection == HistoricPeriod.Today)
        {
            rightSideOriginX = 0;
        }

        for (var index = 0; index < Entries.Count(); index++)
        {
            float? valueAsNumber = Entries.ElementAt(index).Value;
            float originDifferenceX = rightSideOriginX / 2;
            var x = originDifferenceX + HorizontalMargin + (itemSize.Width / 2) + (index * (itemSize.Width + Margin));
            // Points animate from the baseline: at AnimationProgress 0 every y equals origin. At
            // progress 1, y = HeaderHeight + (MaxValue - value) / ValueRange * itemHeight. For
            // example, max 8, min 0, value 6, height 400 and header 36 give 36 + 100 = 136.
            var y = (float?)HeaderHeight
                + (((1 - AnimationProgress) * (origin - HeaderHeight))
                + ((MaxValue - valueAsNumber) / ValueRange * itemSize.Height * AnimationProgress));
            var point = new SKPoint((float)x, (float)y);
            entryPoints.Add(point);
        }

        return [.. entryPoints];
    }

    /// <summary>
    /// The result is FooterMargin alone when every label is empty. Vertical labels add the widest
    /// measured width plus another margin. Horizontal labels add one text line plus a margin; for
    /// example, 36 + 31.5 + 36 = 103.5.
    /// </summary>
    protected float CalculateFooterHeaderHeight(SKRect[] valueLabelSizes, Orientation orientation)
    {
        var result = FooterMargin;

        if (Entries.Any(e => !string.IsNullOrEmpty(e.Label)))
        {
            if (orientation == Orientation.Vertical)
            {
                var labelWidth = valueLabelSizes.Max(x => x.Width);
                if (labelWidth > 0)
                {
                    result += labelWidth + FooterMargin;
                }
            }
            else
            {
                result += LabelTextSize + FooterMargin;
            }
        }

        return result;
    }

    protected string GetLocalizedText(string key) =>
        key == null ? null : LocalizationService.GetLocalizedString(key);

    /// <summary>
    /// Empty labels measure as SKRect.Empty so they add no width. Other labels are measured at
    /// LabelTextSize with a font that sets only the size.
    /// </summary>
    protected SKRect[] MeasureLabels(string[] labels)
    {
        using var font = new SKFont { Size = LabelTextSize };
        return labels.Select(text =>
            {
                if (string.IsNullOrEmpty(text))
                {
                    return SKRect.Empty;
                }

                SKRect result = default;
                font.MeasureText(text, out result);
                return result;
            }).ToArray();
    }

    /// <summary>
    /// All values at or below zero put the baseline at the top, and all values above zero put it at
    /// the bottom. A mixed range splits the height in proportion: max 8, min -2 and height 400 give
    /// 36 + 0.8 * 400 = 356 with a 36 header.
    /// </summary>
    protected float CalculateYOrigin(float itemHeight, float headerHeight)
    {
        if (MaxValue <= 0)
        {
            return headerHeight;
        }

        if (MinValue > 0)
        {
            return headerHeight + itemHeight;
        }

        return headerHeight + ((MaxValue / ValueRange) * itemHeight);
    }

    /// <summary>
    /// Each entry is drawn only when its ValueLabel is non-empty, even though the text drawn comes
    /// from texts. The auto-restore undoes each label's rotation and translation before the next
    /// label.
    /// </summary>
    protected void DrawLabels(
        SKCanvas canvas,
        string[] texts,
        SKPoint[] points,
        SKRect[] sizes,
        SKColor[] colors,
        Orientation orientation,
        bool isTop,
        SKSize itemSize,
        float height)
    {
        if (points.Length == 0)
        {
            return;
        }

        var maxWidth = sizes.Max(x => x.Width);

        for (int i = 0; i < points.Length; i++)
        {
            var entry = Entries.ElementAt(i);
            var point = points[i];

            if (!string.IsNullOrEmpty(entry.ValueLabel))
            {
                using (new SKAutoCanvasRestore(canvas))
                {
                    using var paint = new SKPaint
                    {
                        IsAntialias = true,
                        Color = colors[i],
                        IsStroke = false
                    };
                    using var font = new SKFont(Typeface ?? SKTypeface.Default, LabelTextSize);

                    var rect = sizes[i];
                    var text = texts[i];

                    // Vertical text is rotated 90 degrees, so the translate works in rotated
                    // coordinates: the point's y becomes the along-text offset, and -point.X puts
                    // the text at the point's column.
                    if (orientation == Orientation.Vertical)
                    {
                        var offset = point.Y;
                        if (isTop)
                        {
                            offset -= rect.Width;
                        }

                        canvas.RotateDegrees(90);
                        canvas.Translate(offset, -point.X + (rect.Height / 2));
                    }
                    else
                    {
                        // Labels wider than the item are cut to 3 characters, then to 1 if still
                        // too wide. Each cut is measured again before centring on point.X.
                        if (rect.Width > itemSize.Width)
                        {
                            text = text[..Math.Min(3, text.Length)];
                            font.MeasureText(text, out rect);
                        }

                        if (rect.Width > itemSize.Width)
                        {
                            text = text[..Math.Min(1, text.Length)];
                            font.MeasureText(text, out rect);
                        }

                        var offset = point.Y;
                        if (isTop)
                        {
                            offset -= rect.Height;
                        }

                        canvas.Translate(point.X - (rect.Width / 2), offset);
                    }

                    canvas.DrawText(text, 0, 0, font, paint);
                }
            }
        }
    }
}
