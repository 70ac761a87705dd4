/*
 * Numeric company codes. HiTypeUri casts the first number of a URI to this enum and ToString
 * prints it back as a number, so these values must not change.
 */
namespace Component.Domain.Model
{
    public enum Company
    {
        Brivivia = 0,
        Evvidor = 1,
        Hansaton = 2,
        Belroto = 3,
        BasicSiemens = 4,
        AandM = 5,
        BasicConnexx = 6,
        MEDEL = 7,
        MiracleEar = 8,
        Telriria = 9,
        Costco = 10,
        BasicMiracleEar = 11,
        ManufacturerNeutral = 12,
        Audionova = 13,
        Horizon = 14,
        SiemensVibe = 15,
        Unknown = 16,

        // Brands the digital assistant's chat handlers and node factory tell apart (009).
        RENBEVIA = 17,
        QuabetixWizard = 18,
        GN = 19,
        Dorvenia = 20,
        Alvadex = 21,
        Syrora = 22,

        /// <summary>
        /// Codes 23 to 31 have no name. A URI carrying one still parses, because the cast keeps the
        /// bare number.
        /// </summary>
        BrandNeutral = 32,
    }
}
