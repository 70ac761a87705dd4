namespace Component.HaDataProvider.Maui.Resources;

// Font sizes per screen size, read by DictionaryLoader into "HaDataProvider.<field>" resources; the values are this build's own.

/// <summary>
/// Sizes for small screens; the field names must match MediumDeviceConstants.
/// </summary>
public static class SmallDeviceConstants
{
    public const double DefaultFontSize = 12d;
    public const double MediumFontSize = 14d;
    public const double LargerFontSize = 16d;
    public const double HeaderFontSize = 16d;
    public const double MediumFontIconSize = 24d;
    public const double HeaderFontIconSize = 40d;
}

/// <summary>
/// Sizes for medium and larger screens.
/// </summary>
public static class MediumDeviceConstants
{
    public const double DefaultFontSize = 14d;
    public const double MediumFontSize = 16d;
    public const double LargerFontSize = 18d;
    public const double HeaderFontSize = 20d;
    public const double MediumFontIconSize = 28d;
    public const double HeaderFontIconSize = 48d;
}
