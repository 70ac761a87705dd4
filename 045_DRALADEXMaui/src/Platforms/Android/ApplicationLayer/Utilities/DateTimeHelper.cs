/*
 * Reports whether the device's user setting is 24-hour time, read through the Android application
 * context, for the chat date-time interface.
 */
using Android.App;
using Java.Util;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Maui.Platforms.Android.ApplicationLayer.Utilities;

public class DateTimeHelper : Component.Telecare.Chat.Services.IDateTimeHelper
{
    public bool IsTimeTwentyFourHourFormat()
    {
        var format = global::Android.Text.Format.DateFormat.Is24HourFormat(global::Android.App.Application.Context);
        return format;
    }
}
