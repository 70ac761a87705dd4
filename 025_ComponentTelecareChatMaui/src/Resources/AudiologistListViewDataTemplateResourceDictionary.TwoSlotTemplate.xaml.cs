         /*
          * Builds, in code, a list-cell template that shows a day name beside two
          * opening-to-closing time ranges, one per grid row. LoadDataTemplate creates the frame,
          * grid and labels, and the Create and Apply helpers fill in each label. Every style and
          * converter is looked up by key through GetStaticResource, which needs the chain of
          * parent elements to search. For that reason each helper carries the element and its
          * ancestors down, innermost first. The frame gets its name scope before any lookup, and
          * the grid is attached to it only at the end.
          */
         namespace Component.Telecare.Chat.Maui.Resources {
    using System.Reflection;
    using Microsoft.Maui;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Internals;
    using Microsoft.Maui.Controls.Xaml;
    using Microsoft.Maui.Controls.Xaml.Internals;

    public partial class AudiologistListViewDataTemplateResourceDictionary : ResourceDictionary {

        private sealed partial class i {

            internal object LoadDataTemplate() {
                var templateScope = new NameScope();
                var frame = new Frame();
                var grid = new Grid();
                var firstSlotLayout = new StackLayout();
                var secondSlotLayout = new StackLayout();
                // The frame is the template root, so its scope is the one handed to every resource
                // lookup below.
                NameScope.SetNameScope(frame, templateScope);

                frame.SetValue(VisualElement.StyleProperty, GetStaticResource("TodayBackgroundFrameStyle", VisualElement.StyleProperty, templateScope, 412, 12, new object[] { frame }));

                grid.RowSpacing = 0d;
                grid.ColumnSpacing = 5d;
                grid.SetValue(VisualElement.StyleProperty, GetStaticResource("TodayBackgroundStackLayoutStyle", VisualElement.StyleProperty, templateScope, 413, 56, new object[] { grid, frame }));
                grid.AutomationId = "TA-ListCellTwoOpeningHoursSlotTemplate";
                // Two fixed 35-unit rows, one per slot. Row 1 of column 0 stays empty, because the
                // day label sits only in row 0.
                grid.RowDefinitions.Add(new RowDefinition(new GridLength(35d)));
                grid.RowDefinitions.Add(new RowDefinition(new GridLength(35d)));
                grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
                // Star sizing splits the width 1 to 2.4. For example, 340 units minus 5 spacing
                // leaves 335, giving about 98.5 for the day column and 236.5 for the slot column.
                grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(2.4, GridUnitType.Star)));

                var dayLabel = new Label();
                // The ancestor list goes innermost-out (grid, then frame), matching the order
                // GetStaticResource expects for its parent chain.
                ApplyTodayStyle(dayLabel, templateScope, 422, 18, 59, grid, frame);
                dayLabel.Margin = new Thickness(6d, 0d, 0d, 0d);
                dayLabel.SetBinding(Label.TextProperty, "DayString");
                Grid.SetRow(dayLabel, 0);
                Grid.SetColumn(dayLabel, 0);
                dayLabel.FontSize = 16d;
                dayLabel.HorizontalTextAlignment = TextAlignment.Start;
                dayLabel.VerticalTextAlignment = TextAlignment.Center;
                dayLabel.LineBreakMode = LineBreakMode.TailTruncation;
                grid.Children.Add(dayLabel);

                firstSlotLayout.Orientation = StackOrientation.Horizontal;
                firstSlotLayout.HorizontalOptions = LayoutOptions.CenterAndExpand;
                firstSlotLayout.VerticalOptions = LayoutOptions.CenterAndExpand;
                Grid.SetRow(firstSlotLayout, 0);
                Grid.SetColumn(firstSlotLayout, 1);
                // An indexed binding path reads entry 0 of the bound item's Slots collection. The
                // second layout uses entry 1.
                firstSlotLayout.Children.Add(CreateTimeLabel("Slots[0].Opening", templateScope, 424, firstSlotLayout, grid, frame));
                firstSlotLayout.Children.Add(CreateSeparatorLabel(templateScope, 425, firstSlotLayout, grid, frame));
                firstSlotLayout.Children.Add(CreateTimeLabel("Slots[0].Closing", templateScope, 426, firstSlotLayout, grid, frame));
                grid.Children.Add(firstSlotLayout);

                secondSlotLayout.Orientation = StackOrientation.Horizontal;
                secondSlotLayout.HorizontalOptions = LayoutOptions.CenterAndExpand;
                secondSlotLayout.VerticalOptions = LayoutOptions.CenterAndExpand;
                Grid.SetRow(secondSlotLayout, 1);
                Grid.SetColumn(secondSlotLayout, 1);
                secondSlotLayout.Children.Add(CreateTimeLabel("Slots[1].Opening", templateScope, 429, secondSlotLayout, grid, frame));
                secondSlotLayout.Children.Add(CreateSeparatorLabel(templateScope, 430, secondSlotLayout, grid, frame));
                secondSlotLayout.Children.Add(CreateTimeLabel("Slots[1].Closing", templateScope, 431, secondSlotLayout, grid, frame));
                grid.Children.Add(secondSlotLayout);

                frame.Content = grid;
                return frame;
            }

            /// <summary>
            /// Binds the label's text to path on top of the shared slot styling. Word wrapping lets
            /// long times break instead of being cut off.
            /// </summary>
            private Label CreateTimeLabel(string path, NameScope templateScope, int line, params object[] ancestors) {
                var label = CreateSlotLabel(templateScope, line, ancestors);
                label.SetBinding(Label.TextProperty, path);
                label.FontSize = 16d;
                label.LineBreakMode = LineBreakMode.WordWrap;
                return label;
            }

            private Label CreateSeparatorLabel(NameScope templateScope, int line, params object[] ancestors) {
                var label = CreateSlotLabel(templateScope, line, ancestors);
                label.Text = "-";
                return label;
            }

            /// <summary>
            /// Shared by the time and separator labels. The 20 and 61 are the column positions
            /// reported with the style and converter lookups, and line is the row position.
            /// </summary>
            private Label CreateSlotLabel(NameScope templateScope, int line, object[] ancestors) {
                var label = new Label();
                ApplyTodayStyle(label, templateScope, line, 20, 61, ancestors);
                label.HorizontalTextAlignment = TextAlignment.Center;
                label.VerticalTextAlignment = TextAlignment.Center;
                return label;
            }

            private void ApplyTodayStyle(Label label, NameScope templateScope, int line, int styleColumn, int converterColumn, params object[] ancestors) {
                // The label is placed in front so the style lookup treats it as the target,
                // followed by its parents.
                var labelAndAncestors = Prepend(label, ancestors);
                label.SetValue(VisualElement.StyleProperty, GetStaticResource("TodayLabelStyle", VisualElement.StyleProperty, templateScope, line, styleColumn, labelAndAncestors));

                var fontAttributesBinding = new BindingExtension { Path = "IsToday" };
                // The converter lookup targets the binding object itself, so it is placed ahead of
                // the label chain. The target property is the Converter property found by
                // reflection on BindingExtension.
                fontAttributesBinding.Converter = (IValueConverter)GetStaticResource("BooleanToFontAttributeConverter", typeof(BindingExtension).GetRuntimeProperty("Converter"), templateScope, line, converterColumn, Prepend(fontAttributesBinding, labelAndAncestors));
                // ProvideValue is called with no service provider and turns the configured
                // extension into a binding, which sets bold or regular text from IsToday.
                label.SetBinding(Label.FontAttributesProperty, ((IMarkupExtension<BindingBase>)fontAttributesBinding).ProvideValue(null));
            }

            private object GetStaticResource(string key, object targetProperty, NameScope templateScope, int line, int column, object[] targetAndAncestors) {
                // The resource search list is the target and its ancestors, followed by the
                // entries of parentValues.
                var parents = new object[targetAndAncestors.Length + parentValues.Length];
                System.Array.Copy(targetAndAncestors, 0, parents, 0, targetAndAncestors.Length);
                System.Array.Copy(parentValues, 0, parents, targetAndAncestors.Length, parentValues.Length);

                // The array holds one slot for each entry of targetAndAncestors, plus three more.
                // For the day label, three entries give six scopes: indices 0 to 3 get the
                // template scope, 4 gets _scope89 and 5 gets _scope0.
                var scopes = new NameScope[targetAndAncestors.Length + 3];
                for (int index = 0; index <= targetAndAncestors.Length; index++)
                    scopes[index] = templateScope;
                scopes[targetAndAncestors.Length + 1] = _scope89;
                scopes[targetAndAncestors.Length + 2] = _scope0;

                var target = new SimpleValueTargetProvider(parents, targetProperty, scopes, false);
                var serviceProvider = new XamlServiceProvider();
                // The same provider object answers both the target query and the reference query.
                serviceProvider.Add(typeof(IProvideValueTarget), target);
                serviceProvider.Add(typeof(IReferenceProvider), target);

                // The prefixes let type names in the lookup resolve the same way they would in
                // markup.
                var namespaceResolver = new XmlNamespaceResolver();
                namespaceResolver.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                namespaceResolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                namespaceResolver.Add("utilities", "clr-namespace:Component.Telecare.Chat.Maui.Views.Utilities;assembly=Component.Telecare.Chat.Maui");
                namespaceResolver.Add("controls", "http://schemas.microsoft.com/dotnet/2021/maui");
                namespaceResolver.Add("converters", "clr-namespace:Component.Telecare.Chat.Maui.Converters");
                serviceProvider.Add(typeof(IXamlTypeResolver), new XamlTypeResolver(namespaceResolver, typeof(i).Assembly));
                // Line and column are only reported as position info for this lookup. They do not
                // affect which resource is chosen.
                serviceProvider.Add(typeof(IXmlLineInfoProvider), new XmlLineInfoProvider(new XmlLineInfo(line, column)));

                // The key is resolved against the parent chain built above. The result is returned
                // untyped, and callers cast it where needed.
                return ((IMarkupExtension)new StaticResourceExtension { Key = key }).ProvideValue(serviceProvider);
            }

            /// <summary>
            /// Returns a new array one longer than rest, with first at index 0. The input array is
            /// left unchanged.
            /// </summary>
            private static object[] Prepend(object first, object[] rest) {
                var result = new object[rest.Length + 1];
                result[0] = first;
                System.Array.Copy(rest, 0, result, 1, rest.Length);
                return result;
            }
        }
    }
}
