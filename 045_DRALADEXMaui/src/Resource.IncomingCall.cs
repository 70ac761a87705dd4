namespace DRALADEX.Maui
{
    // The resource ids the Android build generates from Resources/ (aapt): the incoming call layout, its drawables and
    // the notification icons, written out here in aapt's numbering after 002's.
    public partial class Resource
    {
        public static class Drawable
        {
            public const int connexx_incoming_call_icon = 0x7f020008;
            public const int foregroundservicenotification = 0x7f020009;
            public const int foregroundservicestatusbar = 0x7f02000a;
            public const int ic_accept = 0x7f02000b;
            public const int ic_decline = 0x7f02000c;
            public const int next = 0x7f02000d;
        }

        public static class Id
        {
            public const int HcpImageView = 0x7f030010;
            public const int TextCallAccept = 0x7f030011;
            public const int TextCallDecline = 0x7f030012;
            public const int accept_call_id = 0x7f030013;
            public const int calltypecallername = 0x7f030014;
            public const int calltypetextview = 0x7f030015;
            public const int decline_call_id = 0x7f030016;
        }

        public static class Layout
        {
            public const int incoming_call = 0x7f040001;
        }
    }
}
