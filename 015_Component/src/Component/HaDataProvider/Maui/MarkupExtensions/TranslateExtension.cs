using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;

namespace Component.HaDataProvider.Maui.MarkupExtensions;

/// <summary>
/// Gives the localized text of a key to XAML; needs ConfigureHaDataProvider to have run.
/// </summary>
[ContentProperty(nameof(Text))]
public class TranslateExtension : IMarkupExtension<string>
{
    public string Text { get; set; }

    public string ProvideValue(IServiceProvider serviceProvider) =>
        Text == null ? null : Startup.ServiceProvider.GetRequiredService<ILocalizationService>().GetLocalizedString(Text);

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}
