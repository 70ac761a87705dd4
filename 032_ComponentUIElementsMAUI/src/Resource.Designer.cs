namespace Component.UI.Elements.MAUI {
    
    
    /// <summary>
    ///  Helper class to hold references to XML resources.
    /// </summary>
    public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
    }
}
