/*
 * Markup extension that looks up the Text key through ILocalizationService and returns the
 * localized string. If the lookup throws one of the handled exceptions or returns null, the key
 * itself is shown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.RemoteControl.MAUI.MarkupExtensions;

[ContentProperty(nameof(Text))]
public class TranslateExtension : IMarkupExtension
{
    private readonly ILocalizationService? _localizationService;

    public TranslateExtension()
    {
        // Taken from the static service provider when XAML creates the extension, and null if the
        // service is not registered.
        _localizationService = Startup.ServiceProvider.GetService<ILocalizationService>();
    }

    public string? Text { get; set; }

    public object ProvideValue(IServiceProvider serviceProvider)
    {
        // A missing key yields an empty string, so nothing is looked up.
        if (Text == null) return "";

        string? translatedText;
        try
        {
            translatedText = _localizationService!.GetLocalizedString(Text, Array.Empty<string>());
        }
        catch (MemberAccessException)
        {
            translatedText = Text;
        }
        catch (InvalidOperationException)
        {
            translatedText = Text;
        }
        catch (ArgumentNullException)
        {
            translatedText = Text;
        }
        catch (MissingManifestResourceException)
        {
            translatedText = Text;
        }
        
        // A null result from the service also falls back to the key.
        return translatedText ?? Text;
    }
}
