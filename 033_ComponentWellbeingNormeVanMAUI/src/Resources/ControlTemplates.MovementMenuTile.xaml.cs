/*
 * Builds a menu tile's visual tree in code and returns it. The tree is a Border holding a
 * three-row, three-column Grid with a header row (a text label followed by a mirrored icon), a
 * thin separator, an ActivityDailyProgressView and a ContentView whose control template comes from
 * resources. LoadDataTemplate creates every element and attaches resource-driven styles, sizes and
 * colours by key. It binds several properties to the templated parent's BindingContext and then
 * returns the Border. Each dynamic-resource step gets a new type resolver from CreateTypeResolver.
 * System.Linq supplies the Concat and ToArray calls that put the current element chain in front of
 * parentValues.
 */
using System.Linq;

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
	public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
	{
		private sealed partial class z
		{
			/// <summary>
			/// Returns the root Border typed as object. Each call builds a separate tree with its
			/// own name scope, so tiles made from separate calls share no elements. Nothing is
			/// added to the live visual tree here. The parent chains handed to resource lookups are
			/// assembled from local variables, so they describe where each element will sit before
			/// it is actually parented.
			/// </summary>
			internal object LoadDataTemplate()
			{
				global::Microsoft.Maui.Controls.Border BorderMenuTemplate = new global::Microsoft.Maui.Controls.Border();
				// The scope is attached to the root Border, so names registered below resolve only
				// within this tile's tree. Two tiles from separate calls can both register
				// "ActivityTileHeader" without colliding.
				global::Microsoft.Maui.Controls.Internals.NameScope BorderMenuTemplate_scope4 = new global::Microsoft.Maui.Controls.Internals.NameScope();
				global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(BorderMenuTemplate, BorderMenuTemplate_scope4);
				// The header label is created before anything else so it can be registered in the
				// scope at once. Its style, binding and colour are set further down, and it is
				// added to HeaderWrapper only after that.
				global::Microsoft.Maui.Controls.Label ActivityHeaderText = new global::Microsoft.Maui.Controls.Label();
				((global::Microsoft.Maui.Controls.Internals.INameScope)BorderMenuTemplate_scope4).RegisterName ("ActivityTileHeader", ActivityHeaderText);
				// StyleId falls back to the registered name only while it is still null, so a
				// value that is already set is left untouched.
				if (ActivityHeaderText.StyleId is null)
					ActivityHeaderText.StyleId = "ActivityTileHeader";
				// Dynamic-resource pattern, repeated for every resource key below. A
				// DynamicResourceExtension carries only the key, and a service provider describes
				// the target. ProvideValue yields a DynamicResource, whose key is then handed to
				// SetDynamicResource. The value is looked up from the resource dictionaries in
				// reach at runtime, and the property updates if the resource under that key is
				// later replaced.
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes47 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes47.Key = "Wellbeing.BaseBorderTileStyle";
				// The cast picks the generic markup-extension interface, so ProvideValue returns a
				// typed DynamicResource instead of a plain object that would need a second cast.
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes47_markupextension = (__dynRes47 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes47_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				// The value-target provider is given three things. The first is the object chain,
				// innermost first: the Border itself, followed by whatever parentValues holds. The
				// second is the property being set, here Style. The third is the name scopes to
				// search: this tile's scope twice, then RootTransformerScope and
				// AppThemeResourceDictionaryScope.
				__dynRes47_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new [] { BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				// The reference provider is the same instance as the value-target provider, so a
				// lookup through either interface sees the same object chain and scopes.
				__dynRes47_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes47_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes47_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes47_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (729, 13)));
				// ProvideValue does not fetch the style itself; it only returns the key wrapped in
				// a DynamicResource. The actual value is resolved once SetDynamicResource links
				// the key to the Border's Style property.
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes47_valueproviderresult = __dynRes47_markupextension.ProvideValue(__dynRes47_serviceProvider);
				(BorderMenuTemplate as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.VisualElement.StyleProperty, __dynRes47_valueproviderresult.Key);
				// Same pattern for the tile height. HeightRequest follows the resource's value, so
				// every tile that uses this key changes height together when the resource changes.
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes48 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes48.Key = "Wellbeing.MenuTileHeightRequest";
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes48_markupextension = (__dynRes48 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes48_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				__dynRes48_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new [] { BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				__dynRes48_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes48_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes48_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes48_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (730, 13)));
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes48_valueproviderresult = __dynRes48_markupextension.ProvideValue(__dynRes48_serviceProvider);
				(BorderMenuTemplate as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, __dynRes48_valueproviderresult.Key);
				// Same pattern for the Border background. This locally set dynamic resource takes
				// precedence over any Background setter in the style attached just above.
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes49 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes49.Key = "Wellbeing.Movement_MenuTile_PrimaryBackgroundColor";
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes49_markupextension = (__dynRes49 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes49_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				__dynRes49_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new [] { BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				__dynRes49_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes49_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes49_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes49_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (731, 13)));
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes49_valueproviderresult = __dynRes49_markupextension.ProvideValue(__dynRes49_serviceProvider);
				(BorderMenuTemplate as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, __dynRes49_valueproviderresult.Key);
				// Same pattern for the outline colour, targeting Border.StrokeProperty rather than
				// a VisualElement property, because the stroke belongs to Border.
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes50 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes50.Key = "Wellbeing.Movement_MenuTile_BorderColor";
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes50_markupextension = (__dynRes50 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes50_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				__dynRes50_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new [] { BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.Border.StrokeProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				__dynRes50_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes50_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes50_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes50_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (732, 13)));
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes50_valueproviderresult = __dynRes50_markupextension.ProvideValue(__dynRes50_serviceProvider);
				(BorderMenuTemplate as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.Border.StrokeProperty, __dynRes50_valueproviderresult.Key);
				// The Grid is the single child of the Border and carries the tap gesture. The
				// header, separator, progress view and side content are all placed in it by
				// Grid.Row and Grid.Column.
				global::Microsoft.Maui.Controls.Grid MenuTileGrid = new global::Microsoft.Maui.Controls.Grid();
				MenuTileGrid.SetValue (global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand);
				// Rows 0 and 1 are sized to their content (the header and the separator). Row 2
				// takes whatever height is left, so the progress view absorbs any extra height
				// from the tile's HeightRequest.
				MenuTileGrid.SetValue (global::Microsoft.Maui.Controls.Grid.RowDefinitionsProperty, new global::Microsoft.Maui.Controls.RowDefinitionCollection (new [] { new global::Microsoft.Maui.Controls.RowDefinition (global::Microsoft.Maui.GridLength.Auto), new global::Microsoft.Maui.Controls.RowDefinition (global::Microsoft.Maui.GridLength.Auto), new global::Microsoft.Maui.Controls.RowDefinition (global::Microsoft.Maui.GridLength.Star) }));
				// The star columns share the width in the ratio 55:2:30, out of 87 parts in total.
				// For example, a 348-unit-wide grid with zero column spacing gives 348 / 87 = 4
				// per part, so the columns are 220, 8 and 120 units wide. The narrow middle column
				// works as a gap between the text area and the right-hand content.
				MenuTileGrid.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnDefinitionsProperty, new global::Microsoft.Maui.Controls.ColumnDefinitionCollection (new [] { new global::Microsoft.Maui.Controls.ColumnDefinition (new global::Microsoft.Maui.GridLength (55, global::Microsoft.Maui.GridUnitType.Star)), new global::Microsoft.Maui.Controls.ColumnDefinition (new global::Microsoft.Maui.GridLength (2, global::Microsoft.Maui.GridUnitType.Star)), new global::Microsoft.Maui.Controls.ColumnDefinition (new global::Microsoft.Maui.GridLength (30, global::Microsoft.Maui.GridUnitType.Star)) }));
				// Zero column spacing means the full width is divided by the star ratios, as in
				// the example above, with no space taken out first.
				MenuTileGrid.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnSpacingProperty, 0d);
				// Three rows produce two gaps of 5 units each, so 10 units are taken from the
				// height before row 2 gets its share.
				MenuTileGrid.SetValue (global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 5d);
				// The tap gesture covers the Grid. Its Command is bound through a template
				// binding, so it resolves against the templated parent rather than the tile's own
				// BindingContext.
				global::Microsoft.Maui.Controls.TapGestureRecognizer ActivitytileTapGesture = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
				global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension TemplateBindingExtension_3 = new global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension();
				TemplateBindingExtension_3.Path = "BindingContext.NavigateToDashboardCommand";
				// The path is read from the templated parent, so the parent's BindingContext must
				// expose NavigateToDashboardCommand. If it does not, the binding finds nothing and
				// the command stays unset. The template binding's ProvideValue is called with null
				// because it needs no service provider to build the binding.
				global::Microsoft.Maui.Controls.BindingBase TemplateBindingExtension_3_bindingbase = (TemplateBindingExtension_3 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>).ProvideValue(null);
				ActivitytileTapGesture.SetBinding (global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, TemplateBindingExtension_3_bindingbase);
				// A single tap fires the command; a value of 2 would need a double tap instead.
				ActivitytileTapGesture.SetValue (global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
				MenuTileGrid.GestureRecognizers.Add (ActivitytileTapGesture);
				// The horizontal stack keeps the header text and the icon side by side in row 0,
				// column 0. It sits within the 55-star column, so in the earlier 348-unit example
				// it has 220 units minus the 15-unit left margin.
				global::Microsoft.Maui.Controls.StackLayout HeaderWrapper = new global::Microsoft.Maui.Controls.StackLayout();
				HeaderWrapper.SetValue (global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
				HeaderWrapper.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
				HeaderWrapper.SetValue (global::Microsoft.Maui.Controls.StackLayout.OrientationProperty, global::Microsoft.Maui.Controls.StackOrientation.Horizontal);
				// Thickness arguments run left, top, right, bottom, so the header is inset 15
				// units from the left and top edges. The separator and the progress view repeat
				// the 15-unit left inset to line up with it.
				HeaderWrapper.SetValue (global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness (15, 15, 0, 0));
				// AutomationId gives UI automation a fixed handle. It is separate from the name
				// registered in the scope, which is used only for lookups within this tile.
				ActivityHeaderText.SetValue (global::Microsoft.Maui.Controls.Element.AutomationIdProperty, "TA-ActivityTileHeader");
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes51 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes51.Key = "Wellbeing.ActivityTileHeaderLabelStyle";
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes51_markupextension = (__dynRes51 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes51_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				// The target chain is now four elements deep (label, HeaderWrapper, Grid, Border)
				// before parentValues, which matches where the label will sit once it is added.
				// The name-scope array grows to match, with this tile's scope repeated before the
				// two outer scopes.
				__dynRes51_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object [] { ActivityHeaderText, HeaderWrapper, MenuTileGrid, BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				__dynRes51_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes51_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes51_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes51_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (747, 29)));
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes51_valueproviderresult = __dynRes51_markupextension.ProvideValue(__dynRes51_serviceProvider);
				(ActivityHeaderText as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.VisualElement.StyleProperty, __dynRes51_valueproviderresult.Key);
				// The header text comes from BindingContext.TileHeader on the templated parent. A
				// missing or null value leaves the label empty and does not throw.
				global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension TemplateBindingExtension_4 = new global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension();
				TemplateBindingExtension_4.Path = "BindingContext.TileHeader";
				global::Microsoft.Maui.Controls.BindingBase TemplateBindingExtension_4_bindingbase = (TemplateBindingExtension_4 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>).ProvideValue(null);
				ActivityHeaderText.SetBinding (global::Microsoft.Maui.Controls.Label.TextProperty, TemplateBindingExtension_4_bindingbase);
				// Tail truncation cuts long header text at the end, so the label stays on one line
				// inside its column instead of wrapping and pushing row 1 down.
				ActivityHeaderText.SetValue (global::Microsoft.Maui.Controls.Label.LineBreakModeProperty, global::Microsoft.Maui.LineBreakMode.TailTruncation);
				// The text colour is attached after the style. Because this dynamic resource is
				// set directly on the label, it overrides any TextColor that the header label
				// style defines.
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes52 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes52.Key = "Wellbeing.Movement_MenuTile_PrimaryTextColor";
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes52_markupextension = (__dynRes52 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes52_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				__dynRes52_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object [] { ActivityHeaderText, HeaderWrapper, MenuTileGrid, BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				__dynRes52_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes52_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes52_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes52_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (750, 29)));
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes52_valueproviderresult = __dynRes52_markupextension.ProvideValue(__dynRes52_serviceProvider);
				(ActivityHeaderText as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.Label.TextColorProperty, __dynRes52_valueproviderresult.Key);
				// Start alignment lets the label take only its own width, so the icon added next
				// follows directly after the text rather than being pushed to the far edge.
				ActivityHeaderText.SetValue (global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
				HeaderWrapper.Children.Add (ActivityHeaderText);
				// A second label shows a single glyph. It uses a separate base style meant for
				// font icons, which is applied first, followed by its own colour and size keys.
				global::Microsoft.Maui.Controls.Label ArrowLinkIcon = new global::Microsoft.Maui.Controls.Label();
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes53 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes53.Key = "Wellbeing.BaseFontIconStyle";
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes53_markupextension = (__dynRes53 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes53_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				__dynRes53_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object [] { ArrowLinkIcon, HeaderWrapper, MenuTileGrid, BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				__dynRes53_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes53_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes53_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes53_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (754, 29)));
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes53_valueproviderresult = __dynRes53_markupextension.ProvideValue(__dynRes53_serviceProvider);
				(ArrowLinkIcon as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.VisualElement.StyleProperty, __dynRes53_valueproviderresult.Key);
				// The text is one escaped character. The glyph it shows depends on the font that
				// the icon style selects, so changing that style's font can change or blank the
				// icon.
				ArrowLinkIcon.SetValue (global::Microsoft.Maui.Controls.Label.TextProperty, "\uE90C");
				// The icon's colour uses its own resource key, separate from the header label's.
				// Changing the header colour resource therefore does not recolour the icon.
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes54 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes54.Key = "Wellbeing.Steps_MenuTile_PrimaryTextColor";
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes54_markupextension = (__dynRes54 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes54_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				__dynRes54_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object [] { ArrowLinkIcon, HeaderWrapper, MenuTileGrid, BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				__dynRes54_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes54_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes54_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes54_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (756, 29)));
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes54_valueproviderresult = __dynRes54_markupextension.ProvideValue(__dynRes54_serviceProvider);
				(ArrowLinkIcon as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.Label.TextColorProperty, __dynRes54_valueproviderresult.Key);
				// The icon's font size follows the header font-size resource, so the glyph scales
				// whenever that shared size resource changes.
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes55 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes55.Key = "Wellbeing.HeaderFontSize";
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes55_markupextension = (__dynRes55 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes55_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				__dynRes55_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object [] { ArrowLinkIcon, HeaderWrapper, MenuTileGrid, BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.Label.FontSizeProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				__dynRes55_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes55_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes55_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes55_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (757, 29)));
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes55_valueproviderresult = __dynRes55_markupextension.ProvideValue(__dynRes55_serviceProvider);
				(ArrowLinkIcon as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.Label.FontSizeProperty, __dynRes55_valueproviderresult.Key);
				// A 5-unit top margin nudges the glyph down within the horizontal stack.
				ArrowLinkIcon.SetValue (global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness (0, 5, 0, 0));
				ArrowLinkIcon.SetValue (global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Start);
				ArrowLinkIcon.SetValue (global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Start);
				// Rotating 180 degrees around the Y axis mirrors the glyph left to right. It is a
				// visual flip only; layout size and tap area are unchanged.
				ArrowLinkIcon.SetValue (global::Microsoft.Maui.Controls.VisualElement.RotationYProperty, 180d);
				HeaderWrapper.Children.Add (ArrowLinkIcon);
				// HeaderWrapper joins the Grid only after both of its labels have been added, so
				// the header arrives in the tree complete.
				MenuTileGrid.Children.Add (HeaderWrapper);
				// The separator is a BoxView in row 1, column 0, with a requested height of 1
				// unit. Since row 1 is Auto-sized, that height plus the two 5-unit row gaps
				// decides how much room the separator takes.
				global::Microsoft.Maui.Controls.BoxView TitleHeaderSeperator = new global::Microsoft.Maui.Controls.BoxView();
				TitleHeaderSeperator.SetValue (global::Microsoft.Maui.Controls.Grid.RowProperty, 1);
				TitleHeaderSeperator.SetValue (global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 1d);
				TitleHeaderSeperator.SetValue (global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness (15, 0, 0, 0));
				TitleHeaderSeperator.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
				// The separator colour uses the same resource key as the header text, so the line
				// and the header change colour together.
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes56 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes56.Key = "Wellbeing.Movement_MenuTile_PrimaryTextColor";
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes56_markupextension = (__dynRes56 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes56_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				// The target chain here is only three elements deep, because the BoxView is a
				// direct child of the Grid and not of HeaderWrapper.
				__dynRes56_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object [] { TitleHeaderSeperator, MenuTileGrid, BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.BoxView.ColorProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				__dynRes56_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes56_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes56_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes56_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (768, 34)));
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes56_valueproviderresult = __dynRes56_markupextension.ProvideValue(__dynRes56_serviceProvider);
				(TitleHeaderSeperator as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.BoxView.ColorProperty, __dynRes56_valueproviderresult.Key);
				MenuTileGrid.Children.Add (TitleHeaderSeperator);
				// The progress view fills the Star row and spans columns 0 and 1. In the 348-unit
				// example that is 220 + 8 = 228 units, minus the 15-unit left margin, giving 213
				// units of usable width.
				global::Component.Wellbeing.NormeVan.MAUI.Views.Activity.ActivityDailyProgressView ActivityDashboardActiveDaysView = new global::Component.Wellbeing.NormeVan.MAUI.Views.Activity.ActivityDailyProgressView();
				ActivityDashboardActiveDaysView.SetValue (global::Microsoft.Maui.Controls.Grid.RowProperty, 2);
				ActivityDashboardActiveDaysView.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
				ActivityDashboardActiveDaysView.SetValue (global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness (15, 0, 0, 0));
				ActivityDashboardActiveDaysView.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnSpanProperty, 2);
				global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension TemplateBindingExtension_5 = new global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension();
				// This view's BindingContext is bound to DailyProgressViewModel on the templated
				// parent's BindingContext. Its own bindings then resolve against that sub-model
				// instead of the tile's context. If the property is null, the view receives a null
				// context.
				TemplateBindingExtension_5.Path = "BindingContext.DailyProgressViewModel";
				global::Microsoft.Maui.Controls.BindingBase TemplateBindingExtension_5_bindingbase = (TemplateBindingExtension_5 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>).ProvideValue(null);
				ActivityDashboardActiveDaysView.SetBinding (global::Microsoft.Maui.Controls.BindableObject.BindingContextProperty, TemplateBindingExtension_5_bindingbase);
				MenuTileGrid.Children.Add (ActivityDashboardActiveDaysView);
				// The ContentView sits in column 2 and spans all three rows, so it fills the
				// tile's full height on the right-hand side. In the 348-unit example that column
				// is 120 units wide.
				global::Microsoft.Maui.Controls.ContentView ActivityTileImageWrapper = new global::Microsoft.Maui.Controls.ContentView();
				ActivityTileImageWrapper.SetValue (global::Microsoft.Maui.Controls.Grid.RowProperty, 0);
				ActivityTileImageWrapper.SetValue (global::Microsoft.Maui.Controls.Grid.ColumnProperty, 2);
				ActivityTileImageWrapper.SetValue (global::Microsoft.Maui.Controls.Grid.RowSpanProperty, 3);
				global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension __dynRes57 = new global::Microsoft.Maui.Controls.Xaml.DynamicResourceExtension();
				__dynRes57.Key = "Wellbeing.MainMenuMovementImage";
				global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource> __dynRes57_markupextension = (__dynRes57 as global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.Internals.DynamicResource>);
				global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __dynRes57_serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
				// The target here is TemplatedView.ControlTemplateProperty, so the resource under
				// this key must hold a ControlTemplate. The wrapper's entire content comes from
				// that template.
				__dynRes57_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object [] { ActivityTileImageWrapper, MenuTileGrid, BorderMenuTemplate }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.TemplatedView.ControlTemplateProperty, new global::Microsoft.Maui.Controls.Internals.NameScope [] { BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, BorderMenuTemplate_scope4, RootTransformerScope, AppThemeResourceDictionaryScope }, false));
				__dynRes57_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __dynRes57_serviceProvider.GetService(typeof (global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget)));
				__dynRes57_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), CreateTypeResolver());
				__dynRes57_serviceProvider.Add(typeof (global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider (new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo (772, 76)));
				global::Microsoft.Maui.Controls.Internals.DynamicResource __dynRes57_valueproviderresult = __dynRes57_markupextension.ProvideValue(__dynRes57_serviceProvider);
				(ActivityTileImageWrapper as global::Microsoft.Maui.Controls.Internals.IDynamicResourceHandler).SetDynamicResource (global::Microsoft.Maui.Controls.TemplatedView.ControlTemplateProperty, __dynRes57_valueproviderresult.Key);
				MenuTileGrid.Children.Add (ActivityTileImageWrapper);
				// The Grid becomes the Border's content only after all of its children are in
				// place, so the finished tree is attached in one step.
				BorderMenuTemplate.SetValue (global::Microsoft.Maui.Controls.Border.ContentProperty, MenuTileGrid);
				return BorderMenuTemplate;
			}

			/// <summary>
			/// Returns a new resolver on every call, so each dynamic-resource service provider gets
			/// its own instance. The resolver maps XML prefixes to namespaces so that type names
			/// met during markup-extension evaluation can be resolved.
			/// </summary>
			private static global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver CreateTypeResolver()
			{
				global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver namespaceResolver = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
				namespaceResolver.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
				namespaceResolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
				namespaceResolver.Add("d", "http://schemas.microsoft.com/dotnet/2021/maui/design");
				namespaceResolver.Add("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
				// Each clr-namespace entry ties a prefix to a CLR namespace and the assembly that
				// defines it. A type written with that prefix is then resolved from that namespace
				// and assembly.
				namespaceResolver.Add("extensions", "clr-namespace:Component.Wellbeing.NormeVan.MAUI.Extensions;assembly=Component.Wellbeing.NormeVan.MAUI");
				namespaceResolver.Add("socialActivity", "clr-namespace:Component.Wellbeing.NormeVan.MAUI.Views.SocialActivity;assembly=Component.Wellbeing.NormeVan.MAUI");
				namespaceResolver.Add("converters", "clr-namespace:Component.Wellbeing.NormeVan.MAUI.Converters;assembly=Component.Wellbeing.NormeVan.MAUI");
				namespaceResolver.Add("customBanner", "clr-namespace:Component.UI.Elements.MAUI.Views;assembly=Component.UI.Elements.MAUI");
				namespaceResolver.Add("viewmodels", "clr-namespace:Component.Wellbeing.NormeVan.ViewModel;assembly=Component.Wellbeing.NormeVan");
				namespaceResolver.Add("activityviews", "clr-namespace:Component.Wellbeing.NormeVan.MAUI.Views.Activity;assembly=Component.Wellbeing.NormeVan.MAUI");
				namespaceResolver.Add("stepcounterviews", "clr-namespace:Component.Wellbeing.NormeVan.MAUI.Views.StepCounter;assembly=Component.Wellbeing.NormeVan.MAUI");
				namespaceResolver.Add("commonIcons", "clr-namespace:Component.Wellbeing.NormeVan.MAUI.Resources;assembly=Component.Wellbeing.NormeVan.MAUI");
				namespaceResolver.Add("helper", "clr-namespace:Component.Wellbeing.NormeVan.Helper;assembly=Component.Wellbeing.NormeVan");
				// The assembly containing ControlTemplates is passed as the local assembly, used
				// for type lookups that need a current assembly.
				return new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(namespaceResolver, typeof (global::Component.Wellbeing.NormeVan.MAUI.Resources.ControlTemplates).Assembly);
			}
		}
	}
}
