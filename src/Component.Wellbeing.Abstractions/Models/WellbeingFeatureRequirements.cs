using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Component.Wellbeing.Abstractions.Models.Theming;

namespace Component.Wellbeing.Abstractions.Models;

/// <summary>
/// The conditions under which a brand offers the wellbeing feature, stored as brand metadata
/// (MetaDataConstantKeys.WellbeingFeatureRequirements).
/// </summary>
public class WellbeingFeatureRequirements
{
    public Platform MinimumPlatform { get; set; }

    public bool MotionSensor { get; set; }

    public Version MinimumFirmwareVersion { get; set; }

    // Brands fill this with a collection initializer, so it starts as an empty list.
    public List<Brand> SupportedBrandsIds { get; } = new();

    public bool IsDataReadoutProgressAvailable { get; set; }

    public bool IsDistanceAndCalorieTrackingAvailable { get; set; }

    public WellbeingTheme WellbeingTheme { get; set; }
}
