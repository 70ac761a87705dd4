namespace Component.RemoteControl.MAUI.Platforms
{
    // The resource ids the Android build generates from Resources/ (aapt); written out here for the one drawable used.
    public partial class Resource
    {
        public static class Drawable
        {
            public const int slider_drawable = 0x7f080001;
        }
    }
}
