/*
 * Compares two DateTime values by ticks through DateTime.Compare, which ignores Kind, and the out
 * overloads also return the positive gap between them. For example, 10:30 IsGreaterThan 10:00
 * gives true and 30 minutes, while equal times give false and TimeSpan.Zero from both comparisons.
 */
namespace Component.DataCollection.Extensions;

internal static class DateTimeExtension
{
    public static bool IsGreaterThan(this DateTime thisDate, DateTime compareDate)
    {
        return DateTime.Compare(thisDate, compareDate) > 0;
    }

    public static bool IsGreaterThan(this DateTime thisDate, DateTime compareDate, out TimeSpan timeSpan)
    {
        if (thisDate.IsGreaterThan(compareDate))
        {
            timeSpan = thisDate - compareDate;
            return true;
        }

        timeSpan = TimeSpan.Zero;
        return false;
    }

    public static bool IsLessThan(this DateTime thisDate, DateTime compareDate)
    {
        return DateTime.Compare(thisDate, compareDate) < 0;
    }

    public static bool IsLessThan(this DateTime thisDate, DateTime compareDate, out TimeSpan timeSpan)
    {
        if (thisDate.IsLessThan(compareDate))
        {
            timeSpan = compareDate - thisDate;
            return true;
        }

        timeSpan = TimeSpan.Zero;
        return false;
    }
}
