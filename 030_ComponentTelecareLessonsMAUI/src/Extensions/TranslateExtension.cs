/*
 * XAML markup extension that turns a key in Text into a localised string. Because Text is the
 * content property, the key can be given without naming it. A null key returns null.
 */
using Component.Contracts;
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.ApplicationModel;

namespace Component.Telecare.Lessons.MAUI.Extensions
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        /// <summary>
        /// Resolved when each extension instance is created, so Startup.ServiceProvider must be set
        /// before any XAML using this extension loads.
        /// </summary>
        readonly ILocalizationService _localizationService = Startup.ServiceProvider.GetService<ILocalizationService>();

        public string Text
        {
            get;
            set;
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return null;

            return _localizationService.GetLocalizedString(Text);
        }
    }
}
