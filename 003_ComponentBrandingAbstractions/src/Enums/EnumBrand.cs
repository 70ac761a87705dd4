using System.Diagnostics.CodeAnalysis;

namespace Component.Branding.Abstractions.Enums
{
    [SuppressMessage("Design", "CA1069:Enums should not have duplicate values", Justification = "Certain EnumBrand are duplicated intentionally to share the same machine ids with other brands.")]
    /// <summary>
    ///  Represents known Brands.
    /// </summary>
    public enum EnumBrand
    {
        Brivivia = 00,

        // Aka Connexx Annio Connexx
        Connexx = 01,             //Also known as XXStd1

        Midanex = 02,            //Also known as XXStd2

        // Aka Service
        BelroTo = 03,

        BriviviaMf = 04,

        AmHearingLimited = 05,

        ConnexxMf = 06,

        Symphonix = 07,

        MiracleEar = 08,

        Rion = 09,

        Alreza = 10,

        MiracleMf = 11,

        Hulc = 12,

        Melsalia = 13,

        Test = 14,             //Also known as TestXXStd2S12

        // Aka Vibe
        SiemensVibe = 15,

        /// <summary>
        /// Invalid and Unknown are ordinary members in the numbered sequence. Their values are not
        /// flags.
        /// </summary>
        Invalid = 16,

        Unknown = 17,

        ///Default to a White Label mobile App until the FIM is discovered        
        WhiteLabel = 18,

        Telravio = 19,

        /// <summary>
        /// BelroTo
        /// </summary>
        ViO = 20,

        NorriVio = 21,

        //HearCom
        HearCom = 22,

        Soniton = 23,

        Sympatico = 24,

        Optimus = 25,

        Dorridor = 26,

        DraveNia = 27,

        /// <summary>
        /// The numbering jumps from 27 to 32. Values 28 to 31 are not defined here, so casting them
        /// gives an unnamed EnumBrand.
        /// </summary>
        Neutral = 32,

        GARVALIN = 37,

        /// <summary>
        /// The values of GARVALIN and SolriNor match their BrandDisplayId counterparts, 37 and
        /// 40. Most other brands have different numbers in the two enums.
        /// </summary>
        SolriNor = 40,

        // Machine ids the brand definitions name; this build's own numbers.
        Telriria = 41,
        AmMf = 42,

        // No brand stored yet (the bootstrapper's check); this build's own number.
        None = -1
    }
}
