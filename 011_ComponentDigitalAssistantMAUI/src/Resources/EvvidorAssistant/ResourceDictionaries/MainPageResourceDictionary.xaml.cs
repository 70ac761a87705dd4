/*
 * Builds this resource dictionary in code by merging the assist dictionary, then adding
 * converters, label and frame styles, data templates and two template selectors under string keys.
 * Later entries read earlier ones through GetResource, so the order of additions matters.
 */
using System;
using System.Collections.Generic;
using Component.DigitalAssistant.MAUI.Converters;
using Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.TemplateSelectors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using ResourceDictionary = Microsoft.Maui.Controls.ResourceDictionary;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

public partial class MainPageResourceDictionary : ResourceDictionary
{
    public MainPageResourceDictionary()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        var assistResources = new ResourceDictionary();
        Microsoft.Maui.Controls.Xaml.ResourceDictionaryHelpers.LoadFromSource(assistResources,
            new Uri("EvvidorAssistResourceDictionary.xaml;assembly=Component.DigitalAssistant.MAUI", UriKind.RelativeOrAbsolute),
            "Resources/EvvidorAssistant/ResourceDictionaries/EvvidorAssistResourceDictionary.xaml",
            typeof(MainPageResourceDictionary).Assembly,
            null);
        MergedDictionaries.Add(assistResources);

        Add("AsyncFuncToCommandConverter", new AsyncFuncToCommandConverter());
        Add("StringToUppercaseConverter", new StringToUppercaseConverter());
        Add("InverseBoolConverter", new BooleanToInverseConverter());
        Add("SolutionActionToAnimationConverter", new SolutionActionToAnimationConverter());

        var programmingLabelStyle = new Style(typeof(Label));
        programmingLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource("PrimaryTextColor") });
        programmingLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        programmingLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetResource("EvvidorFontSize") });
        Add("DigitalAssistant.ProgrammingLabelStyle", programmingLabelStyle);

        var programmingTemplateStyle = new Style(typeof(Frame));
        programmingTemplateStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
        programmingTemplateStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(20, 0, 12, 15) });
        programmingTemplateStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
        programmingTemplateStyle.Setters.Add(new Setter { Property = Frame.PaddingProperty, Value = new Thickness(0) });
        Add("DigitalAssistant.ProgrammingTemplateStyle", programmingTemplateStyle);

        var headerTitleStyle = new Style(typeof(Label));
        headerTitleStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource("PrimaryTextColor") });
        headerTitleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetResource("EvvidorHeaderFontSize") });
        headerTitleStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(20, 20, 20, 15) });
        headerTitleStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        Add("DigitalAssistant.HeaderTitleStyle", headerTitleStyle);

        var suggestionTileTemplateStyle = new Style(typeof(Frame));
        suggestionTileTemplateStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = GetResource("EvvidorCornerRadius") });
        suggestionTileTemplateStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource("SecondaryContentBackground") });
        suggestionTileTemplateStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(25, 0, 25, 20) });
        suggestionTileTemplateStyle.Setters.Add(new Setter { Property = Frame.IsClippedToBoundsProperty, Value = true });
        suggestionTileTemplateStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 95d });
        suggestionTileTemplateStyle.Setters.Add(new Setter { Property = VisualElement.MinimumHeightRequestProperty, Value = 88d });
        suggestionTileTemplateStyle.Setters.Add(new Setter { Property = Frame.PaddingProperty, Value = new Thickness(0) });
        suggestionTileTemplateStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
        Add("DigitalAssistant.SuggestionTileTemplateStyle", suggestionTileTemplateStyle);

        var suggestionTileWithIconTemplateStyle = new Style(typeof(Frame))
        {
            BasedOn = (Style)GetResource("DigitalAssistant.SuggestionTileTemplateStyle")
        };
        suggestionTileWithIconTemplateStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.EndAndExpand });
        Add("DigitalAssistant.SuggestionTileWithIconTemplateStyle", suggestionTileWithIconTemplateStyle);

        var suggestionTileImageStyle = new Style(typeof(Image));
        suggestionTileImageStyle.Setters.Add(new Setter { Property = Image.AspectProperty, Value = Aspect.AspectFit });
        suggestionTileImageStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        suggestionTileImageStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.EndAndExpand });
        Add("DigitalAssistant.SuggestionTileImageStyle", suggestionTileImageStyle);

        var suggestionTileLabelStyle = new Style(typeof(Label));
        suggestionTileLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource("PrimaryTextColor") });
        suggestionTileLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetResource("EvvidorSuggestionFontSize") });
        suggestionTileLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
        suggestionTileLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        suggestionTileLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
        suggestionTileLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 0) });
        suggestionTileLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
        Add("DigitalAssistant.SuggestionTileLabelStyle", suggestionTileLabelStyle);

        var suggestionWithIconTileLabelStyle = new Style(typeof(Label))
        {
            BasedOn = (Style)GetResource("DigitalAssistant.SuggestionTileLabelStyle")
        };
        suggestionWithIconTileLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
        suggestionWithIconTileLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10, 0, 10, 0) });
        Add("DigitalAssistant.SuggestionWithIconTileLabelStyle", suggestionWithIconTileLabelStyle);

        var suggestionWizardLabelStyle = new Style(typeof(Label));
        suggestionWizardLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource("PrimaryTextColor") });
        suggestionWizardLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetResource("EvvidorFontSize") });
        suggestionWizardLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        suggestionWizardLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
        suggestionWizardLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        Add("DigitalAssistant.SuggestionWizardLabelStyle", suggestionWizardLabelStyle);

        var headerWithImageTemplateStyle = new Style(typeof(Frame));
        headerWithImageTemplateStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
        headerWithImageTemplateStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 10) });
        headerWithImageTemplateStyle.Setters.Add(new Setter { Property = Frame.IsClippedToBoundsProperty, Value = true });
        headerWithImageTemplateStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = GetResource("EvvidorExtendedHeaderSize") });
        headerWithImageTemplateStyle.Setters.Add(new Setter { Property = Frame.PaddingProperty, Value = new Thickness(0) });
        headerWithImageTemplateStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 0f });
        headerWithImageTemplateStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
        Add("DigitalAssistant.HeaderWithImageTemplateStyle", headerWithImageTemplateStyle);

        var headerWithImageTitleLabelStyle = new Style(typeof(Label));
        headerWithImageTitleLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource("PrimaryTextColor") });
        headerWithImageTitleLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetResource("EvvidorFontSizeTitle") });
        headerWithImageTitleLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        headerWithImageTitleLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        headerWithImageTitleLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10) });
        Add("DigitalAssistant.HeaderWithImageTitleLabelStyle", headerWithImageTitleLabelStyle);

        var headerWithImageDescriptionLabelStyle = new Style(typeof(Label));
        headerWithImageDescriptionLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource("PrimaryTextColor") });
        headerWithImageDescriptionLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetResource("EvvidorFontSize") });
        headerWithImageDescriptionLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        headerWithImageDescriptionLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10) });
        Add("DigitalAssistant.HeaderWithImageDescriptionLabelStyle", headerWithImageDescriptionLabelStyle);

        Add("HiddenTemplate", new DataTemplate(LoadHiddenTemplate));
        Add("TextContentTemplate", new DataTemplate(LoadTextContentTemplate));
        Add("SuggestionTemplate", new DataTemplate(LoadSuggestionTemplate));
        Add("SuggestionWithIconTemplate", new DataTemplate(LoadSuggestionWithIconTemplate));
        Add("ProgrammingTemplate", new DataTemplate(LoadProgrammingTemplate));
        Add("AnimationTemplate", new DataTemplate(LoadAnimationTemplate));

        var headerItemTemplateSelector = new HeaderItemTemplateSelector
        {
            TextContentTemplate = (DataTemplate)GetResource("TextContentTemplate"),
            AnimationTemplate = (DataTemplate)GetResource("AnimationTemplate"),
            HiddenDataTemplate = (DataTemplate)GetResource("HiddenTemplate"),
            HeaderTextTemplate = (DataTemplate)GetResource("HiddenTemplate"),
            ProgrammingTemplate = (DataTemplate)GetResource("ProgrammingTemplate")
        };
        Add("HeaderItemTemplateSelector", headerItemTemplateSelector);

        var suggestionItemTemplateSelector = new SuggestionItemTemplateSelector
        {
            SuggestionTemplate = (DataTemplate)GetResource("SuggestionTemplate"),
            SuggestionButtonTemplate = (DataTemplate)GetResource("SuggestionTemplate"),
            SuggestionPrimaryButtonTemplate = (DataTemplate)GetResource("SuggestionTemplate"),
            SuggestionWithIconTemplate = (DataTemplate)GetResource("SuggestionWithIconTemplate"),
            HiddenDataTemplate = (DataTemplate)GetResource("HiddenTemplate")
        };
        Add("SuggestionItemTemplateSelector", suggestionItemTemplateSelector);
    }

    /// <summary>
    /// Looks in this dictionary first, then in the current application's resources, and throws
    /// KeyNotFoundException if neither has the key.
    /// </summary>
    private object GetResource(string key)
    {
        if (TryGetValue(key, out var value))
        {
            return value;
        }

        if (Application.Current?.Resources is { } applicationResources && applicationResources.TryGetValue(key, out value))
        {
            return value;
        }

        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
