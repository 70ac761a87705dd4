/*
 * Draws a bar-style history chart on a SkiaSharp canvas on top of the Microcharts point chart.
 * DrawContent first measures the entry labels and turns them into a footer height. From that it
 * derives a per-item slot size and the y of the zero line, then computes one point per entry. It
 * draws rounded bars from the zero line to those points, followed by the axis lines and the
 * maximum and 0 hour labels. The protected margins and helpers are meant for derived charts, and
 * they read the chart's Entries, MaxValue, ValueRange and Margin as they run.
 */
using Microcharts;
using SkiaSharp;
using SkiaSharp.Views.Maui;
using System;
using System.Collections.Generic;
using System.Linq;
using Color = Microsoft.Maui.Graphics.Color;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.NormeVan.MAUI.Charts
{
    public class WellbeingChart : PointChart
    {
        /// <summary>
        /// Layout sizes in canvas units, protected and writable so derived charts can reuse or
        /// change them; HeaderHeight is both the top padding above the plot and the baseline of the
        /// maximum label.
        /// </summary>
        protected float FooterMargin = 5f;
        protected float YAxisMinimumMargin = 5f;
        protected float HorizontalMargin = 5f;
        protected float HeaderHeight = 12f;
        protected float MinBarHeight = 4f;
        protected float HeaderMinimumMargin = 4f;
        protected float GraphInfoStrokeWidth = 4f;
        protected float YAxisCrossoverHeight = 20f;
        protected float YAxisTextMargin = 2f;
        protected float GraphInfoTextSize = 14f;

        private const int NoonHour = 12;
        private const int EveningHour = 18;
        private const int HalfFactor = 2;
        private const int QuarterFactor = 4;

        /// <summary>
        /// When this is Day, CalculatePoints drops the spare-width offset, so the row of points
        /// starts at the left edge.
        /// </summary>
        public HistoricPeriod CurrentHistorySelection { get; set; }

        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            // The order is fixed: the measured labels give the footer height, that gives the item
            // height, that gives the origin, and the points need both.
            if (Entries is not null)
            {
                var labels = Entries.Select(x => x.Label).ToArray();
                var valueLabelSizes = MeasureLabels(labels);

                var footerHeight = CalculateFooterHeaderHeight(valueLabelSizes, LabelOrientation);
                var itemSize = CalculateItemSize(width, height, footerHeight, HeaderHeight);
                var origin = CalculateYOrigin(itemSize.Height, HeaderHeight);

                var points = CalculatePoints(itemSize, width, origin);

                // Bars are drawn before the axis lines, so the zero line paints over the bar
                // bottoms.
                DrawBars(canvas, points, itemSize, origin);
                DrawGraphInfo(canvas, width, origin);
            }
            else
            {
                // Without entries only the axes are drawn, with the zero line HeaderMinimumMargin
                // above the bottom edge.
                DrawGraphInfo(canvas, width, height - HeaderMinimumMargin);
            }
        }

        protected void DrawBars(SKCanvas canvas, SKPoint[] points, SKSize itemSize, float origin, bool isGroupedChart = false)
        {
            if (points is not null && canvas is not null && points.Length > 0)
            {
                for (int i = 0; i < Entries.Count() - 1; i++)
                {
                    ChartEntry currentItem = Entries.ElementAt(i);

                    SKPoint point = points[i];

                    // Each bar gets its own fill paint in the entry's colour, disposed by the
                    // using block below.
                    var paint = new SKPaint()
                    {
                        Style = SKPaintStyle.Fill,
                        Color = currentItem.Color,
                        IsAntialias = true
                    };

                    using (paint)
                    {
                        // The top is whichever of the zero line and the point is higher on screen,
                        // so the rectangle always starts at its upper edge.
                        float top = Math.Min(origin, point.Y);

                        // Differences of MinBarHeight or less give a zero-height bar; e.g. origin
                        // 169 and point.Y 166 differ by 3, so nothing visible is drawn.
                        float barHeight = Math.Abs(origin - point.Y) > MinBarHeight ? Math.Abs(origin - point.Y) : 0;

                        var rect = new SKRoundRect();

                        // Grouped bars start at x - w/2 and are w/2 - 2 wide, using the left half
                        // of the slot. Single bars are w/2 wide starting at x - w/4, which centres
                        // them on x. Radii of w/2 on the left, top and right with 0 at the bottom
                        // round only the top corners.
                        if (isGroupedChart)
                            rect.SetNinePatch(SKRect.Create(point.X - (itemSize.Width / 2), top, (itemSize.Width / 2) - 2, barHeight), itemSize.Width / 2, itemSize.Width / 2, itemSize.Width / 2, 0);
                        else
                            rect.SetNinePatch(SKRect.Create(point.X - (itemSize.Width / QuarterFactor), top, itemSize.Width / 2, barHeight), itemSize.Width / 2, itemSize.Width / 2, itemSize.Width / 2, 0);

                        canvas.DrawRoundRect(rect, paint);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the y axis as a vertical line near the right edge, the zero line from the left
        /// edge to that axis, and the maximum and 0 hour labels just right of the axis.
        /// </summary>
        protected void DrawGraphInfo(SKCanvas canvas, int width, float origin)
        {
            if (canvas is not null)
            {
                var paint = new SKPaint()
                {
                    Style = SKPaintStyle.Fill,
                    Color = Color.FromArgb("#000000").ToSKColor(),
                    IsAntialias = true
                };
                using (paint)
                {
                    using (var font = new SKFont())
                    {
                        // The axis sits Margin plus YAxisMinimumMargin in from the right; e.g.
                        // width 300 with Margin 10 puts it at x = 285.
                        var xLabelMargin = width - Margin - YAxisMinimumMargin;

                        paint.StrokeWidth = GraphInfoStrokeWidth;
                        font.Size = GraphInfoTextSize;

                        // The axis runs from YAxisCrossoverHeight below the zero line up to y =
                        // YAxisTextMargin, so it crosses the baseline.
                        canvas.DrawLine(xLabelMargin, origin + YAxisCrossoverHeight, xLabelMargin, YAxisTextMargin, paint);
                        canvas.DrawLine(0, origin, xLabelMargin, origin, paint);

                        paint.Color = Color.FromArgb("#555555").ToSKColor();

                        // MaxValue is truncated to whole hours, and its baseline at HeaderHeight
                        // puts it at the top of the plot.
                        canvas.DrawText($"{(int)MaxValue}h", xLabelMargin + YAxisTextMargin, HeaderHeight, font, paint);
                        canvas.DrawText($"0h", xLabelMargin + YAxisTextMargin, origin, font, paint);
                    }
                }
            }
        }

        /// <summary>
        /// Starts from FooterMargin and adds room only if at least one label is non-empty. Vertical
        /// labels add the widest measured label, horizontal ones add LabelTextSize, and each adds
        /// another FooterMargin. E.g. horizontal labels with LabelTextSize 16 give 5 + 16 + 5 = 26.
        /// </summary>
        protected float CalculateFooterHeaderHeight(SKRect[] valueLabelSizes, Orientation orientation)
        {
            var footerHeight = FooterMargin;
            var labels = Entries.Select(e => e.Label);
            var hasLabels = labels.Any(e => !string.IsNullOrEmpty(e));
            if (hasLabels)
            {
                if (orientation == Orientation.Vertical)
                {
                    // Max never sees an empty array here, because hasLabels is only true when
                    // there is at least one entry.
                    var maxLabelWidth = valueLabelSizes.Max(x => x.Width);
                    if (maxLabelWidth > 0)
                    {
                        footerHeight += maxLabelWidth + FooterMargin;
                    }
                }
                else
                {
                    footerHeight += LabelTextSize + FooterMargin;
                }
            }

            return footerHeight;
        }

        /// <summary>
        /// Splits the width left after one Margin per item and the y axis margin evenly among the
        /// entries. The height is what remains after FooterMargin, the footer and the header. E.g.
        /// width 300, 7 entries and Margin 10 give (300 - 70 - 5) / 7 ≈ 32.1, and height 200 with
        /// footer 26 gives 200 - 5 - 26 - 12 = 157. With no entries the float division yields
        /// infinity instead of throwing.
        /// </summary>
        protected SKSize CalculateItemSize(int width, int height, float footerHeight, float headerHeight)
        {
            var itemCount = Entries.Count();

            var itemWidth = (width - (itemCount * Margin) - YAxisMinimumMargin) / itemCount;
            var itemHeight = height - FooterMargin - footerHeight - headerHeight;

            return new SKSize(itemWidth, itemHeight);
        }

        /// <summary>
        /// Returns the y of the zero line. It is at the top when MaxValue is not positive, at the
        /// bottom when MinValue is positive, and otherwise MaxValue/ValueRange of the way down.
        /// E.g. MaxValue 8, ValueRange 8 and item height 157 give 12 + 1 * 157 = 169.
        /// </summary>
        protected float CalculateYOrigin(float itemHeight, float headerHeight)
        {
            if (MaxValue <= 0)
            {
                return headerHeight;
            }

            else if (MinValue > 0)
            {
                return headerHeight + itemHeight;
            }
            else
            {
                return headerHeight + (MaxValue / ValueRange) * itemHeight;
            }
        }

        /// <summary>
        /// Points sit at a pitch of item width plus Margin, each half an item in from its slot.
        /// left is the width beyond the last point's x, and half of it is added before the first
        /// entry. E.g. width 300, item width 32, Margin 10 and 7 entries give all = 5 + 16 + 6 * 42
        /// = 273, left = 27, and a first x of 13.5 + 5 + 16 = 34.5.
        /// </summary>
        protected SKPoint[] CalculatePoints(SKSize itemSize, int width, float origin)
        {
            var points = new List<SKPoint>();
            var half = itemSize.Width / HalfFactor;

            var all = HorizontalMargin + half + ((Entries.Count() - 1) * (itemSize.Width + Margin));
            var left = width - all;

            if (CurrentHistorySelection == HistoricPeriod.Day)
            {
                left = 0f;
            }

            for (int i = 0; i < Entries.Count(); i++)
            {
                var item = Entries.ElementAt(i);

                float? value = item.Value;

                var x = (left / HalfFactor) + HorizontalMargin + half + (i * (itemSize.Width + Margin));

                // y blends the zero line with the value's position by AnimationProgress. At 0
                // every point lies on the origin; at 1 it is (MaxValue - value)/ValueRange of the
                // item height below the header. E.g. value 4, MaxValue 8, ValueRange 8 and height
                // 157 give 12 + 0.5 * 157 = 90.5. A null Value makes y null, and the cast below
                // then throws.
                var y = HeaderHeight + ((1 - AnimationProgress) * (origin - HeaderHeight) + (((MaxValue - value) / ValueRange) * itemSize.Height) * AnimationProgress);

                points.Add(new SKPoint(x, (float)y));
            }

            return points.ToArray();
        }

        /// <summary>
        /// Returns one bounds rectangle per label, in label order, with SKRect.Empty for null or
        /// empty labels so they add no width.
        /// </summary>
        protected SKRect[] MeasureLabels(string[] labels)
        {
            using (var font = new SKFont { Size = LabelTextSize })
            {

                // ToArray runs every measurement before the using block disposes the font.
                return labels.Select(text =>
                {
                    if (string.IsNullOrEmpty(text))
                        return SKRect.Empty;

                    var textBounds = new SKRect();
                    font.MeasureText(text, out textBounds);
                    return textBounds;
                }).ToArray();
            }
        }
    }
}
