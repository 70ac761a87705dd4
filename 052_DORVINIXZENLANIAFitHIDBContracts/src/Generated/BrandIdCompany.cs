/*
 * Maps each brand ID to the company that owns it through one static dictionary. Lookups work from
 * the enum value, or from a brand name that is turned into that enum. A reverse lookup lists the
 * brands of a company by filtering the same dictionary. Anything not found resolves to
 * CompanyCode.Unknown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;

namespace DORVINIX.ZENLANIA.FitHIDBContracts.Generated
{
    public class BrandIdCompany
    {
        /// <summary>
        /// A brand ID missing from _map, including an integer cast to TBrandID that names no
        /// member, returns Unknown rather than throwing.
        /// </summary>
        public static CompanyCode GetCompany(TBrandID brandId)
        {
            CompanyCode company;
            if (_map.TryGetValue(brandId, out company))
            {
               return company;    
            }
            return CompanyCode.Unknown;
        }

        /// <summary>
        /// Only names that complete an existing member name are recognized. For example, "Siemens"
        /// becomes BrandID_Siemens and then Siemens. A null name yields the string "BrandID_",
        /// which fails to parse and returns Unknown.
        /// </summary>
        public static CompanyCode GetCompany(string brandName)
        {
            TBrandID brandId;
            // This Enum.TryParse overload is case-sensitive, so "siemens" does not match
            // BrandID_Siemens.
            if (!Enum.TryParse("BrandID_" + brandName, out brandId))
            {
                return CompanyCode.Unknown;
            }
            return GetCompany(brandId);
        }

        /// <summary>
        /// The result is lazy and filters _map again each time it is enumerated. A company with no
        /// entry, such as Midanex, gives an empty sequence, and Unknown gives Unknown, Test and the
        /// four DevBrand IDs.
        /// </summary>
        public static IEnumerable<TBrandID> GetBrands(CompanyCode company)
        {
            return _map.Where(m => m.Value == company).Select(m => m.Key);
        }

        /// <summary>
        /// Brand and company names need not match: BrandID_Alreza maps to Evvidor, not
        /// CompanyCode.Alreza, while BrandID_Dorridor2 maps to Dorridor. Adding a key twice makes
        /// the initializer throw during type initialization.
        /// </summary>
        private static readonly IDictionary<TBrandID, CompanyCode> _map = new Dictionary<TBrandID, CompanyCode>
        {
            { TBrandID.BrandID_Unknown , CompanyCode.Unknown },
            { TBrandID.BrandID_Siemens , CompanyCode.Siemens },
            { TBrandID.BrandID_Brivivia , CompanyCode.Siemens },
            { TBrandID.BrandID_SyleVo , CompanyCode.SyleVo },
            { TBrandID.BrandID_NHS , CompanyCode.Siemens },
            { TBrandID.BrandID_VA , CompanyCode.Siemens },
            { TBrandID.BrandID_Belroto , CompanyCode.Belroto },
            { TBrandID.BrandID_Dialog , CompanyCode.Belroto },
            { TBrandID.BrandID_Jalbeza , CompanyCode.Belroto },
            { TBrandID.BrandID_ISMA, CompanyCode.Belroto },
            { TBrandID.BrandID_Selbemex , CompanyCode.Belroto },
            { TBrandID.BrandID_Galvevo , CompanyCode.Belroto },
            { TBrandID.BrandID_Pririria , CompanyCode.Belroto },
            { TBrandID.BrandID_OTON , CompanyCode.Siemens },
            { TBrandID.BrandID_Evvidor , CompanyCode.Evvidor },
            { TBrandID.BrandID_AM , CompanyCode.AandM },
            { TBrandID.BrandID_Alreza , CompanyCode.Evvidor },
            { TBrandID.BrandID_Dorridor , CompanyCode.Evvidor },
            { TBrandID.BrandID_DradeDor , CompanyCode.DRADEDOR },
            { TBrandID.BrandID_Telriria , CompanyCode.Telriria },
            { TBrandID.BrandID_NorriVio, CompanyCode.Siemens },
            { TBrandID.BrandID_Zalvovio , CompanyCode.Evvidor },
            { TBrandID.BrandID_Lanvano , CompanyCode.Siemens },
            { TBrandID.BrandID_Torrefen , CompanyCode.Belroto },
            { TBrandID.BrandID_Vibe, CompanyCode.Siemens },
            { TBrandID.BrandID_telravio, CompanyCode.Siemens },
            { TBrandID.BrandID_fenroRen , CompanyCode.Siemens },
            { TBrandID.BrandID_DraveNia, CompanyCode.Belroto },
            { TBrandID.BrandID_OptifitII, CompanyCode.Belroto },
            { TBrandID.BrandID_HCS , CompanyCode.Siemens },
            { TBrandID.BrandID_RalvatiaSignature , CompanyCode.Evvidor },
            { TBrandID.BrandID_Brarilio , CompanyCode.Belroto },
            { TBrandID.BrandID_Impact, CompanyCode.Belroto},
            { TBrandID.BrandID_IXSANEX , CompanyCode.Belroto },
            { TBrandID.BrandID_Dorridor2, CompanyCode.Dorridor },
            { TBrandID.BrandID_SONY_CRE , CompanyCode.Siemens },
            { TBrandID.BrandID_Calsaro , CompanyCode.Siemens },
            { TBrandID.BrandID_GARVALIN , CompanyCode.Evvidor },
            { TBrandID.BrandID_SONY , CompanyCode.Siemens },
            { TBrandID.BrandID_Brarilio2, CompanyCode.Brarilio },
            { TBrandID.BrandID_SolriNor , CompanyCode.Belroto },
            { TBrandID.BrandID_Zenderix , CompanyCode.Belroto },
            { TBrandID.BrandID_Taltalin , CompanyCode.Belroto },
            { TBrandID.BrandID_NatureSound , CompanyCode.Belroto },
            { TBrandID.BrandID_Drameza , CompanyCode.Belroto },
            { TBrandID.BrandID_Test, CompanyCode.Unknown },
            { TBrandID.BrandID_DevBrand1 , CompanyCode.Unknown },
            { TBrandID.BrandID_DevBrand2 , CompanyCode.Unknown },
            { TBrandID.BrandID_DevBrand3 , CompanyCode.Unknown },
            { TBrandID.BrandID_DevBrand4 , CompanyCode.Unknown },
        };
    }
}
