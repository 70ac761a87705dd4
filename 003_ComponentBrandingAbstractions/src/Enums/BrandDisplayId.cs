/*
 * Lists brand display ids as explicit integers in bands: up to 40, then 998 and 999, then 1001 to
 * 1003, then 1004 onward. Casting any int to this enum succeeds, even for an undeclared value such
 * as 3, so Enum.IsDefined is needed to tell declared ids from others. Two trailing aliases give
 * second names to existing values.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.Branding.Abstractions.Enums
{
    /// <summary>
    /// The suppression covers the aliases at the end, which share 14 and 27 with other names.
    /// Enum.ToString on such a value may return either name, so compare numeric values rather than
    /// names.
    /// </summary>
    [SuppressMessage("Design", "CA1069:Enums should not have duplicate values", Justification = "Certain BrandDisplayId are duplicated intentionally to share the same values with other brands.")]
    /// <summary>
    ///  Represents known Brand Display Id.
    /// </summary>
    public enum BrandDisplayId
    {
        /// <summary>
        /// Brivivia.
        /// </summary>
        Brivivia = 2,
        /// <summary>
        /// Each value is fixed by explicit assignment, not by position, so adding an entry leaves
        /// existing numbers unchanged. Numbers such as 3 to 5, 7, 12, 18, 22, 35 and 38 have no
        /// name.
        /// </summary>
        BelroTo = 6,

        Jalbeza = 8,
        Isma = 9,
        Sensaton = 10,
        Meditrend = 11,
        Oton = 13,
        Evvidor = 14,
        AM = 15,
        Alreza = 16,
        Dorridor = 17,
        Telriria = 19,
        NorriVio = 20,
        Zalvovio = 21,
        Torrefen = 23,
        Vibe = 24,
        Telravio = 25,
        FenroRen = 26,
        DraveNia = 27,
        Optimus = 28,
        Hcs = 29,
        RalvatiaSignature = 30,
        Brarilio = 31,
        Impact = 32,
        Kojrlx = 33,
        Dorridor2 = 34,
        Stretta = 36,
        GARVALIN = 37,
        Brarilio2 = 39,
        SolriNor = 40,

        Integration = 998,
        DefaultPrivateLabel = 999,            
        
        /// <summary>
        /// 1000 is left undeclared between DefaultPrivateLabel and Calrono.
        /// </summary>
        Calrono = 1001,
        Orion = 1002,
        Zenderix = 1003,

        // The private labels the brand definitions name; their ids are this build's own, after 1003,
        BelroToBeru = 1004,
        BelroToCarmel = 1005,
        BelroToFerris = 1006,
        BelroToInternational = 1007,
        BelroToMistralCetti = 1008,
        BelroToMontauk = 1009,
        BelroToNautilus = 1010,
        BelroToVix = 1011,
        BrandTest = 1012,
        BrarilioDenmark = 1013,
        BriviviaLeaningRelaxDH = 1014,
        DEMO_ES = 1015,
        DigiEurope = 1016,
        DigiEuropeTinnitus = 1017,
        EvmerenFrance = 1018,
        HCSFamily = 1019,
        HCSPortugal = 1020,
        HCS_DNK_CH1 = 1021,
        HCS_EE = 1022,
        HCS_ES = 1023,
        HCS_FI = 1024,
        HCS_FR = 1025,
        HCS_FRL = 1026,
        HCS_GR = 1027,
        HCS_ITA = 1028,
        HCS_NLD = 1029,
        HCS_NOR = 1030,
        HIDHT010US = 1031,
        HKBB12 = 1032,
        HansaBothearFerris = 1033,
        HoerHCS = 1034,
        HoerHCSFamily = 1035,
        NoIndPlaceholder = 1036,
        NoIndPlaceholderTinnitus = 1037,
        NorrorixTelriria = 1038,
        OpnT = 1039,
        Ralvitro_HK = 1040,
        ReXTONloopHC = 1041,
        ReXTONquadro = 1042,
        ReXTONrelaxHC = 1043,
        ReXTONsoundHC = 1044,
        SiGNIAloop = 1045,
        SiGNIAnova = 1046,
        SiGNIAprimo = 1047,
        SiGNIApure = 1048,
        SiGNIAstyle = 1049,
        TelravioFrance = 1050,
        Telriria_IL = 1051,
        WestonHos = 1052,
        WestonMit = 1053,

        // Other names the callers use for the values above.
        BestNoIdentifier = Evvidor,
        /// <summary>
        /// Dravenia differs from DraveNia only in case. Case-sensitive Enum.Parse accepts each
        /// exact spelling, and both give 27.
        /// </summary>
        Dravenia = DraveNia
    }
}
