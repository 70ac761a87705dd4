/*
 * Looks up a fixed integer for each listed TBrandID through a static dictionary that is filled
 * once, when the type is first used. Many brands share a value; BrandID_Unknown, BrandID_Test and
 * the four DevBrand entries all give 16. Brands that are not in the table give -1 instead.
 */
namespace DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Has no instance members; the static GetArcId is the only entry point.
    /// </summary>
    public class BrandIdArcId
    {
        /// <summary>
        /// Built by a collection initializer, which calls Add for each entry. Listing a key twice
        /// would therefore throw during type initialization, and every later GetArcId call would
        /// fail with TypeInitializationException. Nothing modifies the dictionary afterwards. The
        /// listed values range from 0 to 16. A TBrandID member added without an entry here makes
        /// GetArcId return -1 for it.
        /// </summary>
        static readonly IDictionary<TBrandID, int> _map = new Dictionary<TBrandID, int>()
                                                 {
                                                     {TBrandID.BrandID_Unknown,          16},
                                                     {TBrandID.BrandID_Siemens,           0},
                                                     {TBrandID.BrandID_Brivivia,            0},
                                                     {TBrandID.BrandID_MiracleEar,        8},
                                                     {TBrandID.BrandID_NHS,               0},
                                                     {TBrandID.BrandID_VA,                0},
                                                     {TBrandID.BrandID_Belroto,      3},
                                                     {TBrandID.BrandID_Dialog,            3},
                                                     {TBrandID.BrandID_Hoerluchs,         3},
                                                     {TBrandID.BrandID_ISMA,              3},
                                                     {TBrandID.BrandID_Kaulard,           3},
                                                     {TBrandID.BrandID_Meditrend,         3},
                                                     {TBrandID.BrandID_Opticland,         3},
                                                     {TBrandID.BrandID_OTON,              0},
                                                     {TBrandID.BrandID_Evvidor,            1},
                                                     {TBrandID.BrandID_AM,                5},
                                                     {TBrandID.BrandID_Costco,            1},
                                                     {TBrandID.BrandID_Dorridor,        1},
                                                     {TBrandID.BrandID_MedEl,             7},
                                                     {TBrandID.BrandID_Telriria,          9},
                                                     {TBrandID.BrandID_NorriVio,        0},
                                                     {TBrandID.BrandID_Zalvovio,        1},
                                                     {TBrandID.BrandID_Miki,              0},
                                                     {TBrandID.BrandID_Afflelou,          3},
                                                     {TBrandID.BrandID_Vibe,             15},
                                                     {TBrandID.BrandID_telravio,          0},
                                                     {TBrandID.BrandID_fenroRen,        0},
                                                     {TBrandID.BrandID_DraveNia,           3},
                                                     {TBrandID.BrandID_OptifitII,         3},
                                                     {TBrandID.BrandID_HCS,               0},
                                                     {TBrandID.BrandID_KirklandSignature, 1},
                                                     {TBrandID.BrandID_Brarilio,           3},
                                                     {TBrandID.BrandID_Impact,            3},
                                                     {TBrandID.BrandID_KOJRLX,            3},
                                                     {TBrandID.BrandID_Dorridor2,       1},
                                                     {TBrandID.BrandID_SONY_CRE,         15},
                                                     {TBrandID.BrandID_Stretta,           0},
                                                     {TBrandID.BrandID_GARVALIN,         1},
                                                     {TBrandID.BrandID_SONY,             15},
                                                     {TBrandID.BrandID_Brarilio2,          3},
                                                     {TBrandID.BrandID_SolriNor,         3},
                                                     {TBrandID.BrandID_Zenderix,        3},
                                                     {TBrandID.BrandID_Taltalin,          3},
                                                     {TBrandID.BrandID_NatureSound,       3},
                                                     {TBrandID.BrandID_Rion,              3},
                                                     {TBrandID.BrandID_Test,             16},
                                                     {TBrandID.BrandID_DevBrand1,        16},
                                                     {TBrandID.BrandID_DevBrand2,        16},
                                                     {TBrandID.BrandID_DevBrand3,        16},
                                                     {TBrandID.BrandID_DevBrand4,        16}
                                                 };

        /// <summary>
        /// TryGetValue avoids KeyNotFoundException for unlisted members, including integers cast to
        /// TBrandID that name no member. Example: BrandID_Unknown returns 16, and a brand mapped to
        /// 0 returns 0, which stays distinct from the -1 result for a miss.
        /// </summary>
        public static int GetArcId(TBrandID brandId)
        {
            int arcId;
            if (_map.TryGetValue(brandId, out arcId))
            {
                return arcId;
            }
        // -1 cannot collide with a real entry, because every listed value lies between 0 and 16,
        // so a caller can tell a miss from a mapped 0.
        return -1;
        }
    }
}
