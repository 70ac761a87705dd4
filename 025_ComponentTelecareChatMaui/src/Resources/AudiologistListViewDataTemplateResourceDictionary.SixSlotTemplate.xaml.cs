/*
 * Builds, in code, one list cell that shows a day and six opening-hour slots: a styled Frame
 * wrapping a two-column Grid of six fixed-height rows. LoadDataTemplate creates the frame and grid
 * and puts a day label in the first row of the left column. It then asks CreateSlotStack for one
 * opening–dash–closing row per slot in the right column. Every label comes from CreateTodayLabel,
 * so they all share one style and one IsToday font binding. FindResource looks up styles and the
 * converter by key and throws when a key is absent.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Component.Telecare.Chat.Maui.Resources {

    public partial class AudiologistListViewDataTemplateResourceDictionary : ResourceDictionary {
        private sealed partial class d {
            private const int SlotCount = 6;
            private const double RowHeight = 35D;
            private const double SlotFontSize = 16D;

            internal object LoadDataTemplate() {
                Frame frame = new Frame();
                Grid root = new Grid();
                NameScope nameScope = new NameScope();
                // The name scope is attached to the frame, the element actually returned, so the
                // grid's registered name resolves from the template root.
                NameScope.SetNameScope(frame, nameScope);
                ((INameScope)nameScope).RegisterName("SixSlotTemplate", root);
                // StyleId falls back to the registered name only when nothing has set it already.
                if (root.StyleId == null) {
                    root.StyleId = "SixSlotTemplate";
                }

                frame.SetValue(VisualElement.StyleProperty, FindResource("TodayBackgroundFrameStyle"));

                root.SetValue(Grid.RowSpacingProperty, 0D);
                root.SetValue(Grid.ColumnSpacingProperty, 5D);
                root.SetValue(VisualElement.StyleProperty, FindResource("TodayBackgroundStackLayoutStyle"));
                root.SetValue(Element.AutomationIdProperty, "TA-ListCellSixOpeningHoursSlotTemplate");
                // Six rows of 35 units with zero row spacing give the grid a fixed height of 210.
                for (int row = 0; row < SlotCount; row++) {
                    root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(RowHeight) });
                }
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                // Star widths split the space left after the 5-unit column gap 1 to 2.4; at 345
                // wide, 340 remains, giving 100 to the day column and 240 to the slots.
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.4D, GridUnitType.Star) });

                Label dayLabel = CreateTodayLabel();
                dayLabel.Margin = new Thickness(6D, 0D, 0D, 0D);
                dayLabel.SetBinding(Label.TextProperty, new Binding("DayString"));
                dayLabel.SetValue(Grid.RowProperty, 0);
                dayLabel.SetValue(Grid.ColumnProperty, 0);
                dayLabel.FontSize = SlotFontSize;
                dayLabel.HorizontalTextAlignment = TextAlignment.Start;
                dayLabel.VerticalTextAlignment = TextAlignment.Center;
                dayLabel.LineBreakMode = LineBreakMode.TailTruncation;
                root.Children.Add(dayLabel);

                // The slot index doubles as the grid row, so slot 0 shares row 0 with the day
                // label but sits in column 1.
                for (int slot = 0; slot < SlotCount; slot++) {
                    root.Children.Add(CreateSlotStack(slot));
                }

                frame.Content = root;
                return frame;
            }

            private StackLayout CreateSlotStack(int slot) {
                StackLayout stackLayout = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                stackLayout.SetValue(Grid.RowProperty, slot);
                stackLayout.SetValue(Grid.ColumnProperty, 1);

                // The index is built into the binding path, so slot 2 binds Slots[2].Opening and
                // Slots[2].Closing against the cell's binding context.
                stackLayout.Children.Add(CreateTimeLabel($"Slots[{slot}].Opening"));

                Label dashLabel = CreateTodayLabel();
                dashLabel.Text = "-";
                dashLabel.HorizontalTextAlignment = TextAlignment.Center;
                dashLabel.VerticalTextAlignment = TextAlignment.Center;
                stackLayout.Children.Add(dashLabel);

                stackLayout.Children.Add(CreateTimeLabel($"Slots[{slot}].Closing"));
                return stackLayout;
            }

            private Label CreateTimeLabel(string path) {
                Label label = CreateTodayLabel();
                label.SetBinding(Label.TextProperty, new Binding(path));
                label.FontSize = SlotFontSize;
                label.HorizontalTextAlignment = TextAlignment.Center;
                label.VerticalTextAlignment = TextAlignment.Center;
                label.LineBreakMode = LineBreakMode.WordWrap;
                return label;
            }

            private Label CreateTodayLabel() {
                Label label = new Label();
                label.SetValue(VisualElement.StyleProperty, FindResource("TodayLabelStyle"));
                // The cast fails during template creation if this key holds anything other than a
                // value converter.
                IValueConverter converter = (IValueConverter)FindResource("BooleanToFontAttributeConverter");
                // Every label, the dash included, takes its font attributes from IsToday, so a
                // whole cell changes together for the current day.
                label.SetBinding(Label.FontAttributesProperty, new Binding("IsToday", converter: converter));
                return label;
            }

            private object FindResource(string key) {
                // Parents are searched in parentValues order and the first match wins; each entry
                // is tried as a dictionary, then as a visual element's resources, then as an
                // application's resources.
                foreach (object parent in parentValues) {
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object value)) {
                        return value;
                    }
                    if (parent is VisualElement element && element.Resources.TryGetValue(key, out value)) {
                        return value;
                    }
                    if (parent is Application application && application.Resources.TryGetValue(key, out value)) {
                        return value;
                    }
                }
                // The running application is consulted only after no parent matched, and only when
                // one exists.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object appValue)) {
                    return appValue;
                }
                // A missing key stops template creation instead of leaving a null style or
                // converter.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
