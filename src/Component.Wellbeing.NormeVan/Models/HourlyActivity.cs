using SQLite;

namespace Component.Wellbeing.NormeVan.Models;

/// <summary>
/// What the hearing aids counted in one hour (local time), summed from the minutes of the fit
/// packets: steps, minutes of moderate and of fast movement, minutes with the own voice
/// (conversation) and with streaming, and minutes worn.
/// </summary>
public class HourlyActivity
{
    [PrimaryKey]
    public DateTime Hour { get; set; }

    public int Steps { get; set; }

    public int ModerateMinutes { get; set; }

    public int FastMinutes { get; set; }

    public int ConversationMinutes { get; set; }

    public int WearingMinutes { get; set; }

    public int MovementMinutes => ModerateMinutes + FastMinutes;

    public int SocialMinutes => ConversationMinutes;

    public static HourlyActivity Sum(DateTime start, IEnumerable<HourlyActivity> hours)
    {
        var sum = new HourlyActivity { Hour = start };
        foreach (var hour in hours)
        {
            sum.Steps += hour.Steps;
            sum.ModerateMinutes += hour.ModerateMinutes;
            sum.FastMinutes += hour.FastMinutes;
            sum.ConversationMinutes += hour.ConversationMinutes;
            sum.WearingMinutes += hour.WearingMinutes;
        }

        return sum;
    }
}
