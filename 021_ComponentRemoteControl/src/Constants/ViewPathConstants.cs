/*
 * Navigation paths for two views: the first is a full component path, the second a bare view name.
 */
namespace Component.RemoteControl.Constants
{
    internal static class ViewPathConstants
    {
        internal const string ProgramListingViewPath = "Component.RemoteControl/view/programlistingview";
        internal const string MyModeListViewPath = "MyModeListView";
    }
}
