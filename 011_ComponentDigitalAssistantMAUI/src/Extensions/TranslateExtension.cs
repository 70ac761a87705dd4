/*
 * A XAML markup extension that turns its Text key into a localized string through
 * ILocalizationService. The parameterless constructor resolves the service from
 * Startup.ServiceProvider once, when the extension is created, while the other constructor takes a
 * factory. A null Text yields null without calling the service.
 */
using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System;

namespace Component.DigitalAssistant.MAUI.Extensions
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        private readonly ILocalizationService _localizationService;

        public string Text { get; set; }

        public TranslateExtension() : this(() => ServiceProviderServiceExtensions.GetService<ILocalizationService>(Startup.ServiceProvider))
        {

        }
        public TranslateExtension(Func<ILocalizationService> resolveLocalizationService)
        {
            _localizationService = resolveLocalizationService();
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                return null;
            }
            return _localizationService.GetLocalizedString(Text);
        }
    }
}
