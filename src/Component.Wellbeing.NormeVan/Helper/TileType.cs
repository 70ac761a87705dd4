namespace Component.Wellbeing.NormeVan.Helper;

/// <summary>
/// The card a dashboard tile shows (TileView picks its control template by this value).
/// </summary>
public enum TileType
{
    None,
    PhysicalActivity,
    PhysicalActivityDetails,
    SocialActivity,
    HearingActivity,
    StepCounter,
    DistanceAndCalories
}
