using Component.Wellbeing.NormeVan.MAUI.Extensions;

namespace Component.Wellbeing.NormeVan.MAUI.Views;

/// <summary>
/// The page about the wellbeing feature (its route is NavigationPaths.AboutPage): its title and explanation.
/// </summary>
public class WellbeingAboutPage : ContentPage
{
    public WellbeingAboutPage()
    {
        Title = Translate("Wellbeing_About_Title");
        var text = new Label { Text = Translate("Wellbeing_About_Content"), Margin = new Thickness(15) };
        text.SetDynamicResource(Label.TextColorProperty, "Wellbeing.Global_SecondaryTextColor");
        Content = new ScrollView { Content = text };
    }

    private static string Translate(string key) => (string)new TranslateExtension { Text = key }.ProvideValue(null);
}
