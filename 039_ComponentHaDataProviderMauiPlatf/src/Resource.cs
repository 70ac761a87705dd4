/*
 * Exposes the generated Android resource designer here as Resource.
 */
namespace Component.HaDataProvider.Maui.Platforms;

public class Resource : _Microsoft.Android.Resource.Designer.Resource {
    public Resource() { }
}
