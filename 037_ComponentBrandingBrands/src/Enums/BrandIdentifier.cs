using Component.Branding.Abstractions.Enums;

namespace Component.Branding.Brands.Enums
{
    /// <summary>
    /// Machine brand ids the private labels set as BrandInfo.BrandIdentifier.
    /// </summary>
    public static class BrandIdentifier
    {
        public const int AmiosAm = (int)EnumBrand.AmHearingLimited;

        public const int Telriria = (int)EnumBrand.Telriria;
    }

    /// <summary>
    /// Machine ids of the brands' MF variants.
    /// </summary>
    public enum MfBrandIdentifier
    {
        Am = EnumBrand.AmMf
    }
}
