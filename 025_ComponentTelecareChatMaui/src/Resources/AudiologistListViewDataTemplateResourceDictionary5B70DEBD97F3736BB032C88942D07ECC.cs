/*
 * Builds, in code, the view tree for one list item: a styled Frame holding a four-row, two-column
 * Grid, with a day name at the top left and four "opening - closing" time rows on the right.
 * LoadDataTemplate is the entry point and calls AddSlotStack once per row. Every label comes from
 * CreateTodayLabel, which applies a shared style and binds FontAttributes to IsToday. Each style
 * and converter is fetched by key through ProvideStaticResource. All of these lookups share the
 * one NameScope created per LoadDataTemplate call, so each produced item gets its own scope.
 */
#pragma warning disable
namespace Component.Telecare.Chat.Maui.Resources
{
    public partial class AudiologistListViewDataTemplateResourceDictionary : global::Microsoft.Maui.Controls.ResourceDictionary
    {

        private sealed partial class g
        {

            /// <summary>
            /// Returns the root Frame with its whole subtree already built; each call creates fresh
            /// controls, so no element is shared between list items.
            /// </summary>
            internal object LoadDataTemplate()
            {
                global::Microsoft.Maui.Controls.Frame frame = new global::Microsoft.Maui.Controls.Frame();
                // The scope is attached to the frame and then passed to every resource lookup
                // below, so all elements of this item resolve names against the same scope.
                global::Microsoft.Maui.Controls.Internals.NameScope templateScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
                global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(frame, templateScope);
                // The trailing pair of numbers is only forwarded as the line and position reported
                // by the lookup's line-info service.
                object frameStyle = ProvideStaticResource("TodayBackgroundFrameStyle", new object[] { frame }, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, templateScope, 342, 12);
                frame.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, frameStyle);

                global::Microsoft.Maui.Controls.Grid grid = new global::Microsoft.Maui.Controls.Grid();
                // Column spacing of 5 is subtracted before star sizing: with 340 units of width,
                // 335 remain and split 1 : 2.4, giving about 98.5 for the day column and 236.5 for
                // the times.
                grid.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 0d);
                grid.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpacingProperty, 5d);
                object gridStyle = ProvideStaticResource("TodayBackgroundStackLayoutStyle", new object[] { grid, frame }, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, templateScope, 343, 56);
                grid.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, gridStyle);
                grid.SetValue(global::Microsoft.Maui.Controls.Element.AutomationIdProperty, "TA-ListCellFourOpeningHoursSlotTemplate");
                // Four fixed 35-unit rows, one per time slot, give the grid a height of 140. Only
                // row 0 also holds the day label.
                grid.RowDefinitions.Add(new global::Microsoft.Maui.Controls.RowDefinition { Height = new global::Microsoft.Maui.GridLength(35d) });
                grid.RowDefinitions.Add(new global::Microsoft.Maui.Controls.RowDefinition { Height = new global::Microsoft.Maui.GridLength(35d) });
                grid.RowDefinitions.Add(new global::Microsoft.Maui.Controls.RowDefinition { Height = new global::Microsoft.Maui.GridLength(35d) });
                grid.RowDefinitions.Add(new global::Microsoft.Maui.Controls.RowDefinition { Height = new global::Microsoft.Maui.GridLength(35d) });
                grid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Star });
                grid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(2.4d, global::Microsoft.Maui.GridUnitType.Star) });

                global::Microsoft.Maui.Controls.Label dayLabel = CreateTodayLabel(new object[] { grid, frame }, templateScope, 354, 18, 59);
                // Values set here are local values, and these take precedence over setters from
                // TodayLabelStyle applied inside CreateTodayLabel.
                dayLabel.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(6d, 0d, 0d, 0d));
                // Resolved against the item's BindingContext. DayString, IsToday and Slots must
                // all exist on that object.
                dayLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("DayString"));
                dayLabel.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
                dayLabel.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
                dayLabel.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 16d);
                dayLabel.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Start);
                dayLabel.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
                dayLabel.SetValue(global::Microsoft.Maui.Controls.Label.LineBreakModeProperty, global::Microsoft.Maui.LineBreakMode.TailTruncation);
                grid.Children.Add(dayLabel);

                // Slot numbers 0 to 3 become both the grid row and the index into Slots, so adding
                // a fifth call would also need a fifth RowDefinition.
                AddSlotStack(0, grid, frame, templateScope);
                AddSlotStack(1, grid, frame, templateScope);
                AddSlotStack(2, grid, frame, templateScope);
                AddSlotStack(3, grid, frame, templateScope);

                // The grid becomes the frame's content only after all children are added, so the
                // frame is returned complete.
                frame.SetValue(global::Microsoft.Maui.Controls.ContentView.ContentProperty, grid);
                return frame;
            }

            /// <summary>
            /// Adds one horizontal stack to column 1 at the given row: opening label, a fixed "-"
            /// separator, then closing label.
            /// </summary>
            private void AddSlotStack(int slot, global::Microsoft.Maui.Controls.Grid grid, global::Microsoft.Maui.Controls.Frame frame, global::Microsoft.Maui.Controls.Internals.NameScope templateScope)
            {
                // The three labels report consecutive line numbers, starting at 356 plus 5 per
                // slot. For slot 2 they are 366, 367 and 368.
                int line = 356 + slot * 5;
                global::Microsoft.Maui.Controls.StackLayout stack = new global::Microsoft.Maui.Controls.StackLayout();
                stack.SetValue(global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
                stack.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
                stack.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
                stack.SetValue(global::Microsoft.Maui.Controls.Grid.RowProperty, slot);
                stack.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
                // Ancestors run from innermost to outermost, because ProvideStaticResource uses
                // this order as the parent chain for the lookup.
                object[] ancestors = new object[] { stack, grid, frame };

                global::Microsoft.Maui.Controls.Label openingLabel = CreateTodayLabel(ancestors, templateScope, line, 20, 61);
                // The path uses an indexer, so slot 1 binds "Slots[1].Opening". An item with fewer
                // entries leaves that binding unresolved rather than failing construction.
                openingLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Slots[" + slot + "].Opening"));
                SetTimeLayout(openingLabel);
                stack.Children.Add(openingLabel);

                global::Microsoft.Maui.Controls.Label separatorLabel = CreateTodayLabel(ancestors, templateScope, line + 1, 20, 61);
                separatorLabel.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, "-");
                separatorLabel.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
                separatorLabel.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
                stack.Children.Add(separatorLabel);

                global::Microsoft.Maui.Controls.Label closingLabel = CreateTodayLabel(ancestors, templateScope, line + 2, 20, 61);
                closingLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Slots[" + slot + "].Closing"));
                SetTimeLayout(closingLabel);
                stack.Children.Add(closingLabel);

                grid.Children.Add(stack);
            }

            /// <summary>
            /// Shared by opening and closing labels. Unlike the day label, they wrap words instead
            /// of truncating at the tail.
            /// </summary>
            private static void SetTimeLayout(global::Microsoft.Maui.Controls.Label label)
            {
                label.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, 16d);
                label.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
                label.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
                label.SetValue(global::Microsoft.Maui.Controls.Label.LineBreakModeProperty, global::Microsoft.Maui.LineBreakMode.WordWrap);
            }

            /// <summary>
            /// Creates a label styled with TodayLabelStyle whose FontAttributes follow the item's
            /// IsToday flag through BooleanToFontAttributeConverter. The column arguments are only
            /// forwarded as the reported position of each lookup.
            /// </summary>
            private global::Microsoft.Maui.Controls.Label CreateTodayLabel(object[] ancestors, global::Microsoft.Maui.Controls.Internals.NameScope templateScope, int line, int styleColumn, int converterColumn)
            {
                global::Microsoft.Maui.Controls.Label label = new global::Microsoft.Maui.Controls.Label();
                // The new label is placed first, so the style lookup sees the label, then its
                // stack, grid and frame, as its parents.
                object[] labelAncestors = Prepend(label, ancestors);
                object style = ProvideStaticResource("TodayLabelStyle", labelAncestors, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, templateScope, line, styleColumn);
                label.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, style);

                global::Microsoft.Maui.Controls.Xaml.BindingExtension fontAttributesBinding = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
                // The converter lookup adds the binding extension itself in front of the label.
                // Its target is the BindingExtension.Converter property, found by reflection,
                // rather than a bindable property.
                object converter = ProvideStaticResource("BooleanToFontAttributeConverter", Prepend(fontAttributesBinding, labelAncestors), global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Xaml.BindingExtension), "Converter"), templateScope, line, converterColumn);
                fontAttributesBinding.Converter = (global::Microsoft.Maui.Controls.IValueConverter)converter;
                fontAttributesBinding.Path = "IsToday";
                // Converter and Path are assigned before ProvideValue, which builds the Binding
                // from the extension's settings at that moment. Changes made afterwards would not
                // reach the label.
                global::Microsoft.Maui.Controls.BindingBase binding = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)fontAttributesBinding).ProvideValue(null);
                label.SetBinding(global::Microsoft.Maui.Controls.Label.FontAttributesProperty, binding);
                return label;
            }

            /// <summary>
            /// Returns a new array with first at index 0 followed by all of rest; the input array
            /// is left unchanged.
            /// </summary>
            private static object[] Prepend(object first, object[] rest)
            {
                object[] result = new object[rest.Length + 1];
                result[0] = first;
                global::System.Array.Copy(rest, 0, result, 1, rest.Length);
                return result;
            }

            /// <summary>
            /// Resolves one resource by key through a StaticResourceExtension. The extension gets a
            /// service provider carrying the parent chain, the target property, scopes, type
            /// prefixes and line info.
            /// </summary>
            private object ProvideStaticResource(string key, object[] ancestors, object targetProperty, global::Microsoft.Maui.Controls.Internals.NameScope templateScope, int line, int position)
            {
                global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension extension = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
                extension.Key = key;

                // The lookup's parent list is the given ancestors followed by the class's
                // parentValues, so the search continues past the frame into those outer objects.
                int parentCount = parentValues.Length;
                object[] parents = new object[ancestors.Length + parentCount];
                global::System.Array.Copy(ancestors, 0, parents, 0, ancestors.Length);
                global::System.Array.Copy(parentValues, 0, parents, ancestors.Length, parentCount);

                // Scopes hold ancestors.Length + 3 entries. With four ancestors (label, stack,
                // grid, frame), indices 0 to 4 get the template scope and indices 5 and 6 get the
                // two fields.
                global::Microsoft.Maui.Controls.Internals.NameScope[] scopes = new global::Microsoft.Maui.Controls.Internals.NameScope[ancestors.Length + 3];
                for (int i = 0; i <= ancestors.Length; i++)
                {
                    scopes[i] = templateScope;
                }
                scopes[ancestors.Length + 1] = _scope86;
                scopes[ancestors.Length + 2] = _scope0;

                // The same provider answers both IProvideValueTarget and IReferenceProvider, so
                // target and name lookups come from one parent and scope list.
                global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider valueTargetProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(parents, targetProperty, scopes, false);
                global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                serviceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), valueTargetProvider);
                serviceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), valueTargetProvider);

                // These prefixes let the type resolver map prefixed type names to namespaces in
                // this component's assembly. The "controls" prefix maps to the same namespace as
                // the default prefix.
                global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver namespaceResolver = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                namespaceResolver.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                namespaceResolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                namespaceResolver.Add("utilities", "clr-namespace:Component.Telecare.Chat.Maui.Views.Utilities;assembly=Component.Telecare.Chat.Maui");
                namespaceResolver.Add("controls", "http://schemas.microsoft.com/dotnet/2021/maui");
                namespaceResolver.Add("converters", "clr-namespace:Component.Telecare.Chat.Maui.Converters");
                serviceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(namespaceResolver, typeof(global::Component.Telecare.Chat.Maui.Resources.AudiologistListViewDataTemplateResourceDictionary.g).Assembly));
                // Line and position appear only in this line-info service, so they affect what a
                // failed lookup reports but not which resource is found.
                serviceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(line, position)));

                // Returns the object stored under the key as-is; callers cast or assign it
                // themselves, as CreateTodayLabel does with the converter.
                return ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)extension).ProvideValue(serviceProvider);
            }
        }
    }
}
