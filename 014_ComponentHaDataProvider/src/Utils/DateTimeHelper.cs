/*
 * System clock behind IDateTimeHelper, returning DateTime.Now and DateTime.UtcNow unchanged.
 */
namespace Component.HaDataProvider.Utils;

public class DateTimeHelper : IDateTimeHelper
{
    public DateTime Now()
    {
        return DateTime.Now;
    }

    public DateTime UtcNow()
    {
        return DateTime.UtcNow;
    }
}
