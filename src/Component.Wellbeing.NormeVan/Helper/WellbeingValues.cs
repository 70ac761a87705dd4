using Component.Wellbeing.NormeVan.Models;

namespace Component.Wellbeing.NormeVan.Helper;

/// <summary>
/// The value a category counts (steps, or minutes), the social levels, and distance and calories
/// from steps. Chosen values: social level 1 (Low) from 15 minutes of conversation and streaming a
/// day, 2 from 60, 3 from 120 and 4 (VeryHigh) from 240; a stride of 0.415 times the height; 0.0005
/// kcal per step and kg.
/// </summary>
public static class WellbeingValues
{
    public static readonly int[] SocialLevelMinutes = { 15, 60, 120, 240 };

    public static int Of(NormeVanCategory category, HourlyActivity activity) => category switch
    {
        NormeVanCategory.Steps => activity.Steps,
        NormeVanCategory.Social => activity.SocialMinutes,
        NormeVanCategory.Hearing => activity.WearingMinutes,
        _ => activity.MovementMinutes
    };

    public static int SocialLevel(int socialMinutes) => SocialLevelMinutes.Count(minutes => socialMinutes >= minutes);

    public static double DistanceInKm(int steps, double heightInCm) => steps * heightInCm * 0.415 / 100_000;

    public static double Calories(int steps, double weightInKg) => steps * weightInKg * 0.0005;
}
