using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Telecare.Core.MAUI.Extensions
{
    /// <summary>
    /// Gives the localized text of a key; Startup.Configure must have run before XAML uses it.
    /// </summary>
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        private readonly ILocalizationService _localizationService = Startup.ServiceProvider.GetService<ILocalizationService>();

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider) => Text == null ? null : _localizationService.GetLocalizedString(Text);
    }
}
