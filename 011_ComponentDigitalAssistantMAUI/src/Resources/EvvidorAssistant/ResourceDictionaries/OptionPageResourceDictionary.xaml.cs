/*
 * Builds this resource dictionary in code by merging a shared dictionary, then adding converters,
 * styles, an image-button visual state, data templates and two template selectors. Entries are
 * added in order because later ones look up earlier keys through FindResource.
 */
using System;
using System.Collections.Generic;
using Component.DigitalAssistant.MAUI.Converters;
using Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.TemplateSelectors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using System.Diagnostics.CodeAnalysis;
using CompatibilityLayout = Microsoft.Maui.Controls.Compatibility.Layout;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;
[XamlFilePath("Resources/EvvidorAssistant/ResourceDictionaries/OptionPageResourceDictionary.xaml")]
[XamlCompilation(XamlCompilationOptions.Compile)]
[ExcludeFromCodeCoverage]
public partial class OptionPageResourceDictionary : ResourceDictionary 
{
    private void InitializeComponent()
    {
        var mergedDictionary = new ResourceDictionary();
        Microsoft.Maui.Controls.Xaml.ResourceDictionaryHelpers.LoadFromSource(mergedDictionary,
            new Uri("EvvidorAssistResourceDictionary.xaml;assembly=Component.DigitalAssistant.MAUI", UriKind.RelativeOrAbsolute),
            "Resources/EvvidorAssistant/ResourceDictionaries/EvvidorAssistResourceDictionary.xaml",
            typeof(OptionPageResourceDictionary).Assembly,
            null);
        MergedDictionaries.Add(mergedDictionary);

        Add("AsyncFuncToCommandConverter", new AsyncFuncToCommandConverter());
        Add("StringNullOrEmptyBoolConverter", new StringNullOrEmptyToBoolConverter());
        Add("InverseBoolConverter", new BooleanToInverseConverter());
        Add("SolutionActionToAnimationConverter", new SolutionActionToAnimationConverter());

        Add("DigitalAssistant.ProgrammingLabelStyle", new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.TextColorProperty, Value = FindResource("PrimaryTextColor") },
                new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center },
                new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
                new Setter { Property = Label.FontSizeProperty, Value = FindResource("EvvidorFontSize") },
            }
        });

        Add("DigitalAssistant.ProgrammingTemplateStyle", new Style(typeof(Frame))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent },
                new Setter { Property = View.MarginProperty, Value = new Thickness(40, 30, 40, 10) },
                new Setter { Property = Frame.HasShadowProperty, Value = false },
                new Setter { Property = CompatibilityLayout.PaddingProperty, Value = new Thickness(0) },
            }
        });

        Add("DigitalAssistant.HeaderTextTemplateStyle", new Style(typeof(Frame))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Black },
                new Setter { Property = View.MarginProperty, Value = new Thickness(20, 20, 20, 0) },
                new Setter { Property = CompatibilityLayout.IsClippedToBoundsProperty, Value = true },
                new Setter { Property = VisualElement.HeightRequestProperty, Value = FindResource("EvvidorHeaderSize") },
                new Setter { Property = CompatibilityLayout.PaddingProperty, Value = new Thickness(0, 15, 0, 0) },
                new Setter { Property = Frame.CornerRadiusProperty, Value = 20f },
                new Setter { Property = Frame.HasShadowProperty, Value = false },
            }
        });

        Add("DigitalAssistant.TextContentTemplateStyle", new Style(typeof(Frame))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Microsoft.Maui.Controls.Internals.DynamicResource("PrimaryAppBackgroundColor") },
                new Setter { Property = View.MarginProperty, Value = new Thickness(20, 20, 20, 0) },
                new Setter { Property = CompatibilityLayout.IsClippedToBoundsProperty, Value = true },
                new Setter { Property = CompatibilityLayout.PaddingProperty, Value = new Thickness(0) },
                new Setter { Property = Frame.CornerRadiusProperty, Value = 0f },
                new Setter { Property = Frame.HasShadowProperty, Value = false },
            }
        });

        Add("DigitalAssistant.TextContentLabelStyle", new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.FontSizeProperty, Value = FindResource("EvvidorFontSize") },
                new Setter { Property = Label.TextColorProperty, Value = FindResource("PrimaryContentColor") },
            }
        });

        Add("DigitalAssistant.HeaderTextLabelStyle", new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.FontSizeProperty, Value = 20d },
                new Setter { Property = Label.TextColorProperty, Value = FindResource("PrimaryTextColor") },
                new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold },
                new Setter { Property = View.MarginProperty, Value = new Thickness(20, 20, 20, 0) },
            }
        });

        Add("DigitalAssistant.HeaderTitleStyle", new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.TextColorProperty, Value = FindResource("PrimaryContentColor") },
                new Setter { Property = Label.FontSizeProperty, Value = FindResource("EvvidorFontSizeTitle") },
                new Setter { Property = View.MarginProperty, Value = new Thickness(10, 10) },
            }
        });

        Add("DigitalAssistant.SuggestionTileTemplateStyle", new Style(typeof(Frame))
        {
            Setters =
            {
                new Setter { Property = Frame.CornerRadiusProperty, Value = FindResource("EvvidorCornerRadius") },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("PrimaryContentColor") },
                new Setter { Property = View.MarginProperty, Value = new Thickness(10, 0, 10, 10) },
                new Setter { Property = CompatibilityLayout.IsClippedToBoundsProperty, Value = true },
                new Setter { Property = CompatibilityLayout.PaddingProperty, Value = new Thickness(0) },
                new Setter { Property = Frame.HasShadowProperty, Value = false },
            }
        });

        Add("DigitalAssistant.HeaderWithImageTemplateStyle", new Style(typeof(Frame))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent },
                new Setter { Property = CompatibilityLayout.IsClippedToBoundsProperty, Value = true },
                new Setter { Property = CompatibilityLayout.PaddingProperty, Value = new Thickness(0) },
                new Setter { Property = Frame.CornerRadiusProperty, Value = 0f },
                new Setter { Property = Frame.HasShadowProperty, Value = false },
                new Setter { Property = View.MarginProperty, Value = new Thickness(20, 20, 20, 0) },
                new Setter { Property = Frame.CornerRadiusProperty, Value = 20f },
            }
        });

        var normalState = new VisualState { Name = "Normal" };
        normalState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromArgb("#3D3D3D") });
        var pressedState = new VisualState { Name = "Pressed" };
        pressedState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromArgb("#60ADA100") });
        var commonStates = new VisualStateGroup { Name = "CommonStates" };
        commonStates.States.Add(normalState);
        commonStates.States.Add(pressedState);
        var visualStateGroups = new VisualStateGroupList { commonStates };
        Add("ImageButonStyle", new Style(typeof(ImageButton))
        {
            Setters =
            {
                new Setter { Property = VisualStateManager.VisualStateGroupsProperty, Value = visualStateGroups },
            }
        });

        Add("DigitalAssistant.HeaderWithImageTitleLabelStyle", new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.TextColorProperty, Value = FindResource("PrimaryTextColor") },
                new Setter { Property = Label.FontSizeProperty, Value = FindResource("EvvidorFontSizeTitle") },
                new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand },
                new Setter { Property = View.MarginProperty, Value = new Thickness(20, 20, 20, 0) },
            }
        });

        Add("DigitalAssistant.HeaderWithImageDescriptionLabelStyle", new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.TextColorProperty, Value = FindResource("PrimaryTextColor") },
                new Setter { Property = Label.FontSizeProperty, Value = FindResource("EvvidorFontSize") },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                new Setter { Property = View.MarginProperty, Value = new Thickness(20, 20, 20, 20) },
            }
        });

        Add("ProgrammingTemplate", new DataTemplate(CreateProgrammingTemplate));
        Add("AnimationTemplate", new DataTemplate(CreateAnimationTemplate));
        Add("HiddenTemplate", new DataTemplate(CreateHiddenTemplate));
        Add("HeaderTextTemplate", new DataTemplate(CreateHeaderTextTemplate));
        Add("TextContentTemplate", new DataTemplate(CreateTextContentTemplate));
        Add("SuggestionTemplate", new DataTemplate(CreateSuggestionTemplate));
        Add("VideoContentTemplate", new DataTemplate(CreateVideoContentTemplate));
        Add("ImageContentTemplate", new DataTemplate(CreateImageContentTemplate));

        Add("HeaderItemTemplateSelector", new HeaderItemTemplateSelector
        {
            TextContentTemplate = (DataTemplate)FindResource("TextContentTemplate"),
            AnimationTemplate = (DataTemplate)FindResource("AnimationTemplate"),
            HiddenDataTemplate = (DataTemplate)FindResource("HiddenTemplate"),
            ProgrammingTemplate = (DataTemplate)FindResource("ProgrammingTemplate"),
            HeaderTextTemplate = (DataTemplate)FindResource("HeaderTextTemplate"),
            ImageContentTemplate = (DataTemplate)FindResource("ImageContentTemplate"),
            VideoContentTemplate = (DataTemplate)FindResource("VideoContentTemplate"),
        });

        Add("SuggestionItemTemplateSelector", new SuggestionItemTemplateSelector
        {
            SuggestionTemplate = (DataTemplate)FindResource("SuggestionTemplate"),
            SuggestionWithIconTemplate = (DataTemplate)FindResource("SuggestionTemplate"),
            SuggestionButtonTemplate = (DataTemplate)FindResource("SuggestionTemplate"),
            SuggestionPrimaryButtonTemplate = (DataTemplate)FindResource("SuggestionTemplate"),
            HiddenDataTemplate = (DataTemplate)FindResource("HiddenTemplate"),
        });
    }

    private object FindResource(string key)
    {
        if (TryGetValue(key, out var value))
        {
            return value;
        }

        // A key missing here falls back to the application's resources, and a key found in neither
        // throws rather than returning null.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }

        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
