/*
 * Code-behind for a MAUI resource dictionary whose XAML is compiled at build time.
 */
namespace Component.HaDataProvider.Maui.Resources;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HaDataProviderResourceDictionary : ResourceDictionary
{
    public HaDataProviderResourceDictionary()
    {
        // Loads the resources declared in the paired XAML; without this call the dictionary stays
        // empty.
        InitializeComponent();
    }
}
