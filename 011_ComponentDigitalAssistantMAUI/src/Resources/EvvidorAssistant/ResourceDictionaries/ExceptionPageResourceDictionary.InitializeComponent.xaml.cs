/*
 * Builds the exception page's resource dictionary in code. It merges the shared assistant
 * dictionary, then registers converters, label, frame and button styles, data templates, and two
 * template selectors that map chat elements to those templates. Header text reuses
 * TextContentTemplate, and icon suggestions reuse SuggestionTemplate.
 */
using Component.DigitalAssistant.MAUI.Converters;
using Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.TemplateSelectors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

public partial class ExceptionPageResourceDictionary : ResourceDictionary
{
    public ExceptionPageResourceDictionary()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Order matters: the merged dictionary is loaded first and each style is added before any
    /// style based on it.
    /// </summary>
    private void InitializeComponent()
    {
        var mergedDictionary = new ResourceDictionary();
        Microsoft.Maui.Controls.Xaml.ResourceDictionaryHelpers.LoadFromSource(mergedDictionary,
            new Uri("EvvidorAssistResourceDictionary.xaml;assembly=Component.DigitalAssistant.MAUI", UriKind.RelativeOrAbsolute),
            "Resources/EvvidorAssistant/ResourceDictionaries/EvvidorAssistResourceDictionary.xaml",
            typeof(ExceptionPageResourceDictionary).Assembly,
            null);
        MergedDictionaries.Add(mergedDictionary);

        Add("AsyncFuncToCommandConverter", new AsyncFuncToCommandConverter());
        Add("StringNullOrEmptyBoolConverter", new StringNullOrEmptyToBoolConverter());

        var headerTitleStyle = new Style(typeof(Label));
        headerTitleStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("SecondaryAppColor") });
        headerTitleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetStaticResource("EvvidorFontSizeTitle") });
        headerTitleStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10d, 10d) });
        Add("DigitalAssistant.HeaderTitleStyle", headerTitleStyle);

        var detailTextLabelStyle = new Style(typeof(Label));
        detailTextLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("PrimaryContentColor") });
        detailTextLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetStaticResource("EvvidorFontSizeSuggestionDetail") });
        detailTextLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
        detailTextLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
        detailTextLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(20d, 0d, 20d, 0d) });
        detailTextLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
        Add("DigitalAssistant.DetailTextLabelStyle", detailTextLabelStyle);

        var detailTextLabelStyleBold = new Style(typeof(Label))
        {
            BasedOn = (Style)GetStaticResource("DigitalAssistant.DetailTextLabelStyle")
        };
        detailTextLabelStyleBold.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        Add("DigitalAssistant.DetailTextLabelStyleBold", detailTextLabelStyleBold);

        var textContentTemplateStyle = new Style(typeof(Frame));
        textContentTemplateStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
        textContentTemplateStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0d, 0d, 0d, 20d) });
        textContentTemplateStyle.Setters.Add(new Setter { Property = Microsoft.Maui.Controls.Compatibility.Layout.IsClippedToBoundsProperty, Value = true });
        textContentTemplateStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 150d });
        textContentTemplateStyle.Setters.Add(new Setter { Property = Microsoft.Maui.Controls.Compatibility.Layout.PaddingProperty, Value = new Thickness(0d) });
        textContentTemplateStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 0f });
        textContentTemplateStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
        Add("DigitalAssistant.TextContentTemplateStyle", textContentTemplateStyle);

        var suggestionWizardLabelStyle = new Style(typeof(Label));
        suggestionWizardLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("PrimaryContentColor") });
        suggestionWizardLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetStaticResource("EvvidorFontSize") });
        suggestionWizardLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        suggestionWizardLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
        suggestionWizardLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        Add("DigitalAssistant.SuggestionWizardLabelStyle", suggestionWizardLabelStyle);

        var buttonStyle = new Style(typeof(Button))
        {
            BasedOn = (Style)GetStaticResource("CustomButtonStyle")
        };
        buttonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
        buttonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = new DynamicResource("PrimaryTextColor") });
        buttonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = 16d });
        buttonStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
        buttonStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = Colors.White });
        buttonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 20 });
        buttonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 40d });
        buttonStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(50d, 0d, 50d, 20d) });
        buttonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
        buttonStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        buttonStyle.Setters.Add(new Setter { Property = Button.TextTransformProperty, Value = TextTransform.None });
        Add("EvvidorButtonStyle", buttonStyle);

        var primaryButtonStyle = new Style(typeof(Button))
        {
            BasedOn = (Style)GetStaticResource("EvvidorButtonStyle")
        };
        primaryButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("SecondaryAppColor") });
        primaryButtonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = new DynamicResource("PrimaryAppColor") });
        primaryButtonStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 0d });
        Add("EvvidorPrimaryButtonStyle", primaryButtonStyle);

        var hiddenTemplate = new DataTemplate(CreateHiddenTemplate);
        Add("HiddenTemplate", hiddenTemplate);

        var textContentTemplate = new DataTemplate(CreateTextContentTemplate);
        Add("TextContentTemplate", textContentTemplate);

        var suggestionTemplate = new DataTemplate(CreateSuggestionTemplate);
        Add("SuggestionTemplate", suggestionTemplate);

        var suggestionButtonTemplate = new DataTemplate(CreateSuggestionButtonTemplate);
        Add("SuggestionButtonTemplate", suggestionButtonTemplate);

        var suggestionPrimaryButtonTemplate = new DataTemplate(CreateSuggestionPrimaryButtonTemplate);
        Add("SuggestionPrimaryButtonTemplate", suggestionPrimaryButtonTemplate);

        var headerItemTemplateSelector = new HeaderItemTemplateSelector
        {
            TextContentTemplate = (DataTemplate)GetStaticResource("TextContentTemplate"),
            HeaderTextTemplate = (DataTemplate)GetStaticResource("TextContentTemplate"),
            HiddenDataTemplate = (DataTemplate)GetStaticResource("HiddenTemplate")
        };
        Add("HeaderItemTemplateSelector", headerItemTemplateSelector);

        var suggestionItemTemplateSelector = new SuggestionItemTemplateSelector
        {
            SuggestionTemplate = (DataTemplate)GetStaticResource("SuggestionTemplate"),
            SuggestionWithIconTemplate = (DataTemplate)GetStaticResource("SuggestionTemplate"),
            SuggestionButtonTemplate = (DataTemplate)GetStaticResource("SuggestionButtonTemplate"),
            SuggestionPrimaryButtonTemplate = (DataTemplate)GetStaticResource("SuggestionPrimaryButtonTemplate"),
            HiddenDataTemplate = (DataTemplate)GetStaticResource("HiddenTemplate")
        };
        Add("SuggestionItemTemplateSelector", suggestionItemTemplateSelector);
    }

    /// <summary>
    /// Looks in this dictionary, including the merged one, before the application's resources;
    /// returns null when neither holds the key, so the casts above then yield null.
    /// </summary>
    private object GetStaticResource(string key)
    {
        if (!TryGetValue(key, out var value))
            Application.Current?.Resources.TryGetValue(key, out value);
        return value;
    }
}
