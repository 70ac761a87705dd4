/*
 * XAML markup extension that returns the localized string for its Text key, or null when no key is
 * set.
 */
using System;
using System.ComponentModel;
using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Telecare.Chat.Maui;

[ContentProperty(nameof(Text))]
public class TranslateExtension : IMarkupExtension
{
    /// <summary>
    /// Resolved per instance from Startup.ServiceProvider, so it requires Configure to have run.
    /// </summary>
    private readonly ILocalizationService _localizationService = Startup.ServiceProvider.GetService<ILocalizationService>();

    public string Text { get; set; }

    public object ProvideValue(IServiceProvider serviceProvider)
    {
        if (Text != null)
        {
            return _localizationService.GetLocalizedString(Text);
        }

        return null;
    }
}
