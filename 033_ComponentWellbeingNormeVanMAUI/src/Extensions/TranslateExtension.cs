/*
 * Replaces a XAML text key with its localized string. The localization service is fetched from
 * Startup's service provider once, when each extension instance is constructed, and is queried
 * when the value is provided.
 */
using System;
using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Extensions
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        readonly ILocalizationService _localizationService;

        public string Text { get; set; }

        public TranslateExtension()
        {
            _localizationService = (ILocalizationService)Startup.ServiceProvider.GetService(typeof(ILocalizationService));
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A missing key returns null without calling the service.
            if (Text == null)
                return null;

            return _localizationService.GetLocalizedString(Text);
        }
    }
}
