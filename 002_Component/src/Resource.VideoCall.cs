/*
 * Android resource ids for the video call screen, with one nested class per resource type, so code
 * can name the layout, its views and its drawables by constant. The values must stay equal to the
 * ids in the generated resource table, because these are compile-time constants and are never read
 * from it.
 */
namespace Component.AudioVideoCall.Droid
{
    // The resource ids the Android build generates from Resources/ (aapt): the call screen layout and its drawables,
    // written out here in aapt's numbering.
    public partial class Resource
    {
        /// <summary>
        /// Eight drawables, numbered consecutively from 0x7f020000 in name order.
        /// </summary>
        public static class Drawable
        {
            public const int battery_empty = 0x7f020000;
            public const int battery_full = 0x7f020001;
            public const int battery_medium = 0x7f020002;
            public const int bluetooth = 0x7f020003;
            public const int mic_off = 0x7f020004;
            public const int mic_on = 0x7f020005;
            public const int video_off = 0x7f020006;
            public const int video_on = 0x7f020007;
        }

        /// <summary>
        /// Sixteen view ids in ordinal name order, which puts the upper-case RightStatusLayout
        /// before container; the values follow that order without gaps.
        /// </summary>
        public static class Id
        {
            public const int RightStatusLayout = 0x7f030000;
            public const int container = 0x7f030001;
            public const int fittingOngoingLayout = 0x7f030002;
            public const int fittingOngoingText = 0x7f030003;
            public const int leaveButton = 0x7f030004;
            public const int leftStatus = 0x7f030005;
            public const int leftStatusLayout = 0x7f030006;
            public const int leftStatusText = 0x7f030007;
            public const int micToggleButton = 0x7f030008;
            public const int rightStatus = 0x7f030009;
            public const int rightStatusText = 0x7f03000a;
            public const int statusLayout = 0x7f03000b;
            public const int topLayout = 0x7f03000c;
            public const int txtReconnecting = 0x7f03000d;
            public const int txtTime = 0x7f03000e;
            public const int videoToggleButton = 0x7f03000f;
        }

        /// <summary>
        /// The only layout, video_call, holds the views listed in Id.
        /// </summary>
        public static class Layout
        {
            public const int video_call = 0x7f040000;
        }
    }
}
