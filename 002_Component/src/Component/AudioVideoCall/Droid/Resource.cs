namespace Component.AudioVideoCall.Droid
{
    /// <summary>
    /// Exposes the generated Android resource identifiers under this project's namespace.
    /// </summary>
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
        public Resource()
        { }
    }
}
