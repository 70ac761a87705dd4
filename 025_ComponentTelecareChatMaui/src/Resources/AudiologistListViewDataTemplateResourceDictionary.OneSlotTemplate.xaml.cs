/*
 * Builds in code the list cell for a day with a single opening-hours slot. The cell is a Frame
 * around a one-row, two-column Grid: the left column shows the bound day name, and the right
 * column shows the first slot's opening and closing times separated by a dash. Every label's font
 * attributes follow the item's IsToday value through a shared converter. All styles and that
 * converter are fetched by key through GetStaticResource, which searches parentValues before the
 * application resources.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Component.Telecare.Chat.Maui.Resources
{
    /// <summary>
    /// AudiologistListViewDataTemplateResourceDictionary class.
    /// </summary>
    public partial class AudiologistListViewDataTemplateResourceDictionary : ResourceDictionary
    {
        private sealed partial class OneOpeningHoursSlotTemplate
        {
            /// <summary>
            /// Initialized the DataTemplate.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Elements are created up front, then configured and nested: the time labels go
                // into the horizontal stack, the stack and day label into the grid, and the grid
                // into the frame, which is returned.
                var frame = new Frame();
                var grid = new Grid();
                var dayLabel = new Label();
                var slotLayout = new StackLayout();
                var openingLabel = new Label();
                var separatorLabel = new Label();
                var closingLabel = new Label();

                frame.Style = (Style)GetStaticResource("TodayBackgroundFrameStyle");

                grid.RowSpacing = 0;
                grid.ColumnSpacing = 5;
                grid.Style = (Style)GetStaticResource("TodayBackgroundStackLayoutStyle");
                grid.AutomationId = "TA-ListCellOneOpeningHoursSlotTemplate";
                // One fixed row of 35 units. The columns split 1 : 2.4, so on a 340-wide grid (335
                // after the 5 spacing) the day column gets about 98.5 and the slot column about
                // 236.5.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(35) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.4, GridUnitType.Star) });

                // Font attributes follow IsToday so today's row renders differently. The FontSize
                // set below is a local value and takes precedence over anything the style sets.
                dayLabel.SetBinding(Label.FontAttributesProperty, CreateIsTodayBinding());
                dayLabel.Style = (Style)GetStaticResource("TodayLabelStyle");
                dayLabel.Margin = new Thickness(6, 0, 0, 0);
                dayLabel.SetBinding(Label.TextProperty, new Binding("DayString"));
                Grid.SetRow(dayLabel, 0);
                Grid.SetColumn(dayLabel, 0);
                dayLabel.FontSize = 16;
                dayLabel.HorizontalTextAlignment = TextAlignment.Start;
                dayLabel.VerticalTextAlignment = TextAlignment.Center;
                dayLabel.LineBreakMode = LineBreakMode.TailTruncation;
                grid.Children.Add(dayLabel);

                slotLayout.Orientation = StackOrientation.Horizontal;
                slotLayout.HorizontalOptions = LayoutOptions.CenterAndExpand;
                slotLayout.VerticalOptions = LayoutOptions.CenterAndExpand;
                Grid.SetRow(slotLayout, 0);
                Grid.SetColumn(slotLayout, 1);

                openingLabel.SetBinding(Label.FontAttributesProperty, CreateIsTodayBinding());
                // The path indexes Slots at 0, so only the first slot is shown, which matches this
                // template's one-slot layout.
                openingLabel.SetBinding(Label.TextProperty, new Binding("Slots[0].Opening"));
                openingLabel.Style = (Style)GetStaticResource("TodayLabelStyle");
                openingLabel.FontSize = 16;
                openingLabel.HorizontalTextAlignment = TextAlignment.Center;
                openingLabel.VerticalTextAlignment = TextAlignment.Center;
                openingLabel.LineBreakMode = LineBreakMode.WordWrap;
                slotLayout.Children.Add(openingLabel);

                separatorLabel.SetBinding(Label.FontAttributesProperty, CreateIsTodayBinding());
                // No FontSize is set here, so the dash takes its size from TodayLabelStyle or the
                // default.
                separatorLabel.Text = "-";
                separatorLabel.Style = (Style)GetStaticResource("TodayLabelStyle");
                separatorLabel.HorizontalTextAlignment = TextAlignment.Center;
                separatorLabel.VerticalTextAlignment = TextAlignment.Center;
                slotLayout.Children.Add(separatorLabel);

                closingLabel.SetBinding(Label.FontAttributesProperty, CreateIsTodayBinding());
                closingLabel.SetBinding(Label.TextProperty, new Binding("Slots[0].Closing"));
                closingLabel.Style = (Style)GetStaticResource("TodayLabelStyle");
                closingLabel.FontSize = 16;
                closingLabel.HorizontalTextAlignment = TextAlignment.Center;
                closingLabel.VerticalTextAlignment = TextAlignment.Center;
                closingLabel.LineBreakMode = LineBreakMode.WordWrap;
                slotLayout.Children.Add(closingLabel);

                grid.Children.Add(slotLayout);
                frame.Content = grid;
                return frame;
            }

            /// <summary>
            /// Each call returns a new Binding, but the converter comes from the same keyed
            /// resource lookup every time.
            /// </summary>
            private Binding CreateIsTodayBinding()
            {
                return new Binding("IsToday", converter: (IValueConverter)GetStaticResource("BooleanToFontAttributeConverter"));
            }

            /// <summary>
            /// Searches each parentValues entry in order, checking a ResourceDictionary directly or
            /// a VisualElement's Resources, and returns the first match, so a nearer key shadows an
            /// application-level one.
            /// </summary>
            private object GetStaticResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var value))
                            return value;
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out value))
                            return value;
                    }
                }

                // The null-conditional guards the case where there is no current application or it
                // has no resources.
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
                    return applicationValue;

                // A missing key throws here, which aborts LoadDataTemplate before any frame is
                // returned.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
