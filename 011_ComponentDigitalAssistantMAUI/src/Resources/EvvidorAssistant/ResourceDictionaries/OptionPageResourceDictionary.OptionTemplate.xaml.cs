/*
 * Builds, in code, the visual tree for one option entry. It stacks a header label bound to
 * Message, a frame whose grid holds an image bound to ImageUri under a revert button, and a
 * bordered, scrollable detail label. Styles are attached by key as dynamic resources. Converters
 * and the button style are looked up once with FindResource, each time the content is created.
 * Every binding path resolves against the BindingContext the layout inherits.
 */
using System.Diagnostics.CodeAnalysis;
using FFImageLoading.Maui;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

public partial class OptionPageResourceDictionary : ResourceDictionary
{
    /// <summary>
    /// Builds the entries at construction, so the keys that FindResource looks up in this
    /// dictionary first are already present.
    /// </summary>
    public OptionPageResourceDictionary()
    {
		InitializeComponent();
	}

    /// <summary>
    /// Each call returns a new, independent tree.
    /// </summary>
    private View CreateOptionTemplateContent()
    {
        var layout = new VerticalStackLayout();
        var nameScope = new NameScope();
        // Giving each layout its own NameScope keeps the "MyFrame" registration from colliding
        // across trees built by repeated calls.
        NameScope.SetNameScope(layout, nameScope);

        var headerLabel = new Label();
        // A dynamic resource, unlike a direct Style assignment, keeps following later changes to
        // the value stored under that key.
        headerLabel.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.HeaderTextLabelStyle");
        headerLabel.SetBinding(Label.TextProperty, new Binding("Message"));
        layout.Children.Add(headerLabel);

        var frame = new Frame();
        frame.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.HeaderTextTemplateStyle");

        var grid = new Grid();

        var revertButton = new ImageButton
        {
            CornerRadius = 8,
            Padding = new Thickness(0),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.EndAndExpand,
            BorderColor = Color.FromArgb("#F8E600"),
            BackgroundColor = Color.FromArgb("#3D3D3D"),
            Margin = new Thickness(20, 0, 20, 20),
            Source = ImageSource.FromFile("icon_r_revert.png"),
            HeightRequest = 50,
            WidthRequest = 50,
            Aspect = Aspect.AspectFit,
            Style = (Style)FindResource("ImageButonStyle")
        };
        ((INameScope)nameScope).RegisterName("MyFrame", revertButton);
        // StyleId is set to the registered name only when nothing else assigned it, so an existing
        // id is kept.
        if (revertButton.StyleId == null)
        {
            revertButton.StyleId = "MyFrame";
        }
        revertButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanRevert"));
        // Interaction goes through the converter before it becomes the button's Command.
        revertButton.SetBinding(ImageButton.CommandProperty,
            new Binding("Interaction", converter: (IValueConverter)FindResource("AsyncFuncToCommandConverter")));
        grid.Children.Add(revertButton);

        var optionImage = new SvgCachedImage
        {
            LoadingDelay = 0,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            Margin = new Thickness(0, 10, 0, 0)
        };
        optionImage.SetBinding(CachedImage.SourceProperty, new Binding("ImageUri"));
        // With no rows or columns defined, both children share one cell, so inserting at index 0
        // places the image first and the button draws over it.
        grid.Children.Insert(0, optionImage);

        frame.Content = grid;
        layout.Children.Add(frame);

        var detailBorder = new Border();
        detailBorder.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.TextContentTemplateStyle");
        // Visibility comes from DetailText through a converter, while the inner label binds the
        // raw text.
        detailBorder.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("DetailText", converter: (IValueConverter)FindResource("StringNullOrEmptyBoolConverter")));

        var detailLabel = new Label();
        detailLabel.SetDynamicResource(VisualElement.StyleProperty, "DigitalAssistant.TextContentLabelStyle");
        detailLabel.SetBinding(Label.TextProperty, new Binding("DetailText"));

        // The ScrollView lets long detail text scroll inside the border.
        var scrollView = new ScrollView
        {
            Content = detailLabel
        };
        detailBorder.Content = scrollView;
        layout.Children.Add(detailBorder);

        return layout;
    }
}
