using System.Diagnostics.CodeAnalysis;

namespace Component.Branding.Abstractions.Enums
{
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

        /// <summary>
        /// The values 998 and 999 lie outside the range of real brand ids. They mark the
        /// integration case and the fallback private label.
        /// </summary>
        Integration = 998,
        DefaultPrivateLabel = 999,            
        
        /// <summary>
        /// These ids start at 1001 so they never collide with the values below 999.
        /// </summary>
        Calrono = 1001,
        Orion = 1002,
        Zenderix = 1003
    }
}
