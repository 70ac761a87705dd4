/*
 * XAML markup extension that replaces its Text key with the string the localization service
 * returns; Text is also the content property, so the key can be written as element content.
 */
using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;
using System.Diagnostics.CodeAnalysis;

namespace Component.Consent.Maui.Extension
{
    [ExcludeFromCodeCoverage]
    [ContentProperty(nameof(Text))]
    internal class TranslateExtension : IMarkupExtension
    {
        private readonly ILocalizationService _localizationService;

        public string Text { get; set; }

        /// <summary>
        /// XAML creates the extension through this constructor, which resolves the service from
        /// Startup.ServiceProvider once per extension instance.
        /// </summary>
        public TranslateExtension() : this(() => Startup.ServiceProvider.GetService<ILocalizationService>()) { }

        public TranslateExtension(Func<ILocalizationService> resolveLocalizationService)
        {
            _localizationService = resolveLocalizationService();
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null key yields null without calling the service.
            if (Text == null)
                return null;

            return _localizationService.GetLocalizedString(Text);
        }
    }
}
