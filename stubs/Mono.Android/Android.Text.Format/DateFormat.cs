// Stand-in for Android.Text.Format.DateFormat (Android host API): whether the user's clock shows 24 hours, read
// from this machine's culture.
namespace Android.Text.Format
{
    public static class DateFormat
    {
        public static bool Is24HourFormat(Android.Content.Context context) =>
            System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains('H');
    }
}
