using Component.Contracts.Models;

namespace Component.Wellbeing.NormeVan.Helper;

/// <summary>
/// The NormeVan settings kept by the configuration service: the daily targets, whether each is
/// switched on, the user's height and weight (always stored metric) with the preferred units, and
/// whether the info banners were closed. Targets default to 6000 steps, 30 minutes of movement and
/// 8 hours (480 minutes) of wearing.
/// </summary>
public static class ConfigurationKeys
{
    private const string ServiceName = "Wellbeing.NormeVan";

    public static readonly ConfigurationKey<int> StepsTarget = new(ServiceName, nameof(StepsTarget), 6000);
    public static readonly ConfigurationKey<int> PhysicalActivityTarget = new(ServiceName, nameof(PhysicalActivityTarget), 30);
    public static readonly ConfigurationKey<int> HearingActivityTarget = new(ServiceName, nameof(HearingActivityTarget), 480);
    public static readonly ConfigurationKey<bool> StepsTargetEnabled = new(ServiceName, nameof(StepsTargetEnabled), true);
    public static readonly ConfigurationKey<bool> PhysicalActivityTargetEnabled = new(ServiceName, nameof(PhysicalActivityTargetEnabled), true);
    public static readonly ConfigurationKey<bool> HearingActivityTargetEnabled = new(ServiceName, nameof(HearingActivityTargetEnabled), true);

    public static readonly ConfigurationKey<double> HeightInCm = new(ServiceName, nameof(HeightInCm), 0d);
    public static readonly ConfigurationKey<double> WeightInKg = new(ServiceName, nameof(WeightInKg), 0d);
    public static readonly ConfigurationKey<string> HeightUnit = new(ServiceName, nameof(HeightUnit), Units.Centimeter);
    public static readonly ConfigurationKey<string> WeightUnit = new(ServiceName, nameof(WeightUnit), Units.Kilogram);

    public static readonly ConfigurationKey<bool> PhysicalInfoBannerClosed = new(ServiceName, nameof(PhysicalInfoBannerClosed), false);
    public static readonly ConfigurationKey<bool> SocialInfoBannerClosed = new(ServiceName, nameof(SocialInfoBannerClosed), false);
}

/// <summary>
/// The unit names the settings toggles show (HeightSettingsEntry: cm and ft/in; WeightSettingsEntry: kg and lbs).
/// </summary>
public static class Units
{
    public const string Centimeter = "cm";
    public const string FeetAndInches = "ft/in";
    public const string Kilogram = "kg";
    public const string Pound = "lbs";
}
