namespace DORVINIX.ZENLANIA.FitHIDBContracts.Generated
{
    /// <summary>
    /// Numbers jump from Brarilio = 18 to BrandNeutral = 32. These values may be stored or
    /// exchanged, so existing numbers must not change.
    /// </summary>
    public enum CompanyCode
    {
        Siemens = 0,
        Evvidor = 1,
        Midanex = 2,
        Belroto = 3,
        BASIC_Siemens = 4,
        AandM = 5,
        BASIC_Connexx = 6, //!< BASIC CONNEXX
        DRADEDOR = 7,
        SyleVo = 8,
        Telriria = 9,
        Alreza = 10,
        BASIC_SyleVo = 11,
        ManufacturerNeutral = 12, //!< Manufacturer Correction
        Melsalia = 13,
        Horizon = 14,
        SiemensVibe = 15,
        Unknown = 16, //!< Unknown
        Dorridor = 17,
        Brarilio = 18,
        BrandNeutral = 32, //!< Brand Correction
    }
}
