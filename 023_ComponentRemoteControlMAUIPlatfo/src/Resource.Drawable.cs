namespace Component.RemoteControl.MAUI.Platforms
{
    // The resource ids the Android build generates from Resources/ (aapt); written out here for the drawables used.
    public partial class Resource
    {
        public static class Drawable
        {
            public const int slider_control_90 = 0x7f080000;
            public const int slider_drawable = 0x7f080001;
        }
    }
}
