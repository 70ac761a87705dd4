/*
 * Turns the one-byte company code read from a QR code into a brand value and reports each result
 * to an optional tracker. FromPlatformCompanyCode is the entry point. It picks one of three lookup
 * tables by hardware platform, then passes the brand and the raw code to TrackBrand, which asks
 * GetBrandType for a category to attach to the event. The tables agree on most codes but differ at
 * a few. An unknown code falls back to one fixed brand after an error log instead of failing,
 * while an unsupported platform throws.
 */
using System;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.QrCode.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.QrCode.Internals
{
    /// <summary>
    /// Its only state is the optional tracker, so one instance can serve any number of lookups.
    /// </summary>
    internal class BrandParser : IBrandParser
    {
        /// <summary>
        /// May be null; every use goes through the null-conditional operator, so tracking is
        /// skipped when no tracker is given.
        /// </summary>
        private readonly IAppCenterTracker _appCenterTracker;

        /// <summary>
        /// The null default makes the tracker optional; parsing works the same without it, and only
        /// the tracking events are dropped.
        /// </summary>
        public BrandParser(IAppCenterTracker appCenterTracker = null)
        {
            _appCenterTracker = appCenterTracker;
        }

        /// <summary>
        /// Create a brand object out of a byte code for a platform
        /// </summary>
        /// <param name="platform">The platform, where the brand code should relate</param>
        /// <param name="companyCode">The brand code part</param>
        /// <returns></returns>
        public Shared.Abstractions.Models.Brand FromPlatformCompanyCode(Platform platform, byte companyCode)
        {
            // Each arm tracks before returning, so every successful lookup sends one event when a
            // tracker is present.
            switch (platform)
            {
                // D9 and D9Plus share one table. Code 7 gives the same brand on all three tables,
                // but codes 9 and 12 resolve to different members here than on D10.
                case Platform.D9:
                case Platform.D9Plus:
                    Shared.Abstractions.Models.Brand ad9Plus = FromD9PlusCompanyCode(companyCode);
                    TrackBrand(ad9Plus, companyCode.ToString());
                    return ad9Plus;
                // D10's table matches the D11 table for codes 0 to 15 but has no entries for 17,
                // 18 or 32.
                case Platform.D10:
                    Shared.Abstractions.Models.Brand ad10 = FromD10CompanyCode(companyCode);
                    TrackBrand(ad10, companyCode.ToString());
                    return ad10;
                // All four D11-family platforms share the widest table.
                case Platform.D11:
                case Platform.D11p:
                case Platform.D11IeU30:
                case Platform.D11Plus:
                    Shared.Abstractions.Models.Brand ad11OrHigher = FromD11OrHigherCompanyCode(companyCode);
                    TrackBrand(ad11OrHigher, companyCode.ToString());
                    return ad11OrHigher;
                // The event is sent with the fallback brand before the exception, so an
                // unsupported platform still shows up in tracking; callers must handle
                // ArgumentOutOfRangeException from this method.
                default:
                    TrackBrand(global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Philips, companyCode.ToString());
                    throw new ArgumentOutOfRangeException(nameof(platform), platform,
                        $"No brands available for {platform} and value {companyCode}.");
            }
        }

        /// <summary>
        /// Sorts a brand into a category that is attached to tracking events. Brands in the third
        /// group and brands not listed at all both yield Unkown and differ only in the warning
        /// text. The fallback brand used for unknown codes, and the brands returned for D11 codes
        /// 17 and 18, appear in no group and so reach the default arm.
        /// </summary>
        internal BrandType GetBrandType(Shared.Abstractions.Models.Brand brand)
        {
            switch (brand)
            {
                case Shared.Abstractions.Models.Brand.Microsoft:
                case Shared.Abstractions.Models.Brand.BraunHA:
                case Shared.Abstractions.Models.Brand.ACN:
                case Shared.Abstractions.Models.Brand.NoBrand:
                case Shared.Abstractions.Models.Brand.CasioProGBX:
                case Shared.Abstractions.Models.Brand.BraunHealth:
                case Shared.Abstractions.Models.Brand.Camry:
                case Shared.Abstractions.Models.Brand.HighMarkWinger:
                case Shared.Abstractions.Models.Brand.GarminApproachG12:
                case Shared.Abstractions.Models.Brand.GarminVivoactive4S:
                case Shared.Abstractions.Models.Brand.DecathlonCardio:
                case Shared.Abstractions.Models.Brand.TomTomCardio:
                case Shared.Abstractions.Models.Brand.GoogleNest:
                case Shared.Abstractions.Models.Brand.SamsungWearable:
                case Shared.Abstractions.Models.Brand.GoogleFit:
                case Shared.Abstractions.Models.Brand.Calyan:
                case Shared.Abstractions.Models.Brand.Huami:
                case Shared.Abstractions.Models.Brand.AccentHealth:
                case Shared.Abstractions.Models.Brand.LG:
                case Shared.Abstractions.Models.Brand.MietzBeurer:
                case Shared.Abstractions.Models.Brand.Omron:
                case Shared.Abstractions.Models.Brand.MotionPro:
                case Shared.Abstractions.Models.Brand.SchwabRusspohl:
                    return BrandType.ConnectedNonHealth;
                case Shared.Abstractions.Models.Brand.CasioG:
                case Shared.Abstractions.Models.Brand.BraunProfCare:
                case Shared.Abstractions.Models.Brand.Beurer:
                case Shared.Abstractions.Models.Brand.FossilQM:
                case Shared.Abstractions.Models.Brand.Samsung:
                case Shared.Abstractions.Models.Brand.FossilHybridHR:
                case Shared.Abstractions.Models.Brand.FossilQCarlyle:
                case Shared.Abstractions.Models.Brand.Philips_iOS:
                case Shared.Abstractions.Models.Brand.Titan:
                case Shared.Abstractions.Models.Brand.Amazfit:
                case Shared.Abstractions.Models.Brand.Garmin:
                case Shared.Abstractions.Models.Brand.CookingLab:
                case Shared.Abstractions.Models.Brand.DKSH:
                case Shared.Abstractions.Models.Brand.Dafit:
                case Shared.Abstractions.Models.Brand.AppleHealthKit:
                case Shared.Abstractions.Models.Brand.F6oehner:
                case Shared.Abstractions.Models.Brand.MiBand:
                case Shared.Abstractions.Models.Brand.NokeAround:
                    return BrandType.ConnectedHealth;
                case Shared.Abstractions.Models.Brand.CasioBabyG:
                case Shared.Abstractions.Models.Brand.TaoTao:
                case Shared.Abstractions.Models.Brand.ZodiacHealth:
                case Shared.Abstractions.Models.Brand.HealthKit:
                case Shared.Abstractions.Models.Brand.Withings:
                case Shared.Abstractions.Models.Brand.Fitbit:
                case Shared.Abstractions.Models.Brand.M_CARE:
                case Shared.Abstractions.Models.Brand.FossilExpedition:
                case Shared.Abstractions.Models.Brand.FossilWGIP:
                    // This group logs a warning on each call, for example for the brand that code
                    // 6 yields on every platform.
                    Log.Warning($"Brand Type is not mapped for Brand {brand}.");
                    return BrandType.Unkown;
                default:
                    // Any brand missing from all three groups ends here, including the fallback
                    // brand.
                    Log.Warning($"Brand Type is unknown for unknown Brand ({brand}).");
                    return BrandType.Unkown;
            }
        }

        /// <summary>
        /// The value argument is the decimal text of the raw byte, so code 12 becomes "12" and the
        /// event keeps the input even when the brand is the fallback. Because the call is
        /// null-conditional, neither the dictionary nor GetBrandType is evaluated without a
        /// tracker, so on this path the category warnings are logged only when tracking is on.
        /// </summary>
        private void TrackBrand(Shared.Abstractions.Models.Brand brand, string value)
        {
            // Source is fixed to QRCode because this class only tracks results of company-code
            // parsing.
            _appCenterTracker?.TrackEvents("[Foundation] [Info] Brands: Results", new System.Collections.Generic.Dictionary<string, string>
            {
                {"Brand",  brand.ToString()},
                {"Source", "QRCode" },
                {"Value", value },
                {"Type", GetBrandType(brand).ToString() }
            });
        }

        /// <summary>
        /// Table for D9 and D9Plus. Code 10 and every code above 15 are unmapped: 16, for example,
        /// logs an error and returns the fallback brand, which FromPlatformCompanyCode then tracks
        /// like any other result.
        /// </summary>
        private Shared.Abstractions.Models.Brand FromD9PlusCompanyCode(byte value)
        {
            switch (value)
            {
                case 0: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Philips_iOS;
                case 1: return Shared.Abstractions.Models.Brand.NoBrand;
                case 2:
                    return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Samsung;
                case 3:return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.ACN;
                case 4: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Beurer;
                case 5: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Microsoft;
                case 6: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.CasioBabyG;
                case 7: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.FossilHybridHR;
                case 8: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.FossilQCarlyle;
                case 9: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.CasioProGBX;
                case 11: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.BraunProfCare;
                case 12: return Shared.Abstractions.Models.Brand.TaoTao;
                case 13: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.CasioG;
                case 14: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.FossilQM;
                case 15: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Titan;
                default:
                    Log.Error($"Value {value} is unknown Ruby Brand.");
                    // The fallback brand appears in no table arm, so receiving it from
                    // FromPlatformCompanyCode always means the code was unmapped.
                    return Shared.Abstractions.Models.Brand.Philips;
            }
        }

        /// <summary>
        /// Table for D10, with the same gaps as the D9 table: code 10 and every code above 15.
        /// </summary>
        private Shared.Abstractions.Models.Brand FromD10CompanyCode(byte value)
        {
            switch (value)
            {
                case 0: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Philips_iOS;
                case 1: return Shared.Abstractions.Models.Brand.NoBrand;
                case 2:
                    return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Samsung;
                case 3: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.ACN;
                case 4: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Beurer;
                case 5: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Microsoft;
                case 6: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.CasioBabyG;
                case 7: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.FossilHybridHR;
                case 8: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.FossilQCarlyle;
                case 9: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.BraunHA;
                case 11: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.BraunProfCare;
                case 12: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.ZodiacHealth;
                case 13: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.CasioG;
                case 14: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.FossilQM;
                case 15: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Titan;
                default:
                    Log.Error($"Value {value} is unknown Zenon Brand.");
                    return Shared.Abstractions.Models.Brand.Philips;
            }
        }

        /// <summary>
        /// Table for the D11 family. It extends the D10 mapping with codes 17 and 18 and maps 32 to
        /// the same brand as 12, so two codes can yield one brand. Codes 10, 16, 19 to 31 and 33 to
        /// 255 fall back.
        /// </summary>
        private Shared.Abstractions.Models.Brand FromD11OrHigherCompanyCode(byte value)
        {
            switch (value)
            {
                case 0: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Philips_iOS;
                case 1: return Shared.Abstractions.Models.Brand.NoBrand;
                case 2: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Samsung;
                case 3: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.ACN;
                case 4: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Beurer;
                case 5: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Microsoft;
                case 6: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.CasioBabyG;
                case 7: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.FossilHybridHR;
                case 8: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.FossilQCarlyle;
                case 9: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.BraunHA;
                case 11: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.BraunProfCare;
                case 12: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.ZodiacHealth;
                case 13: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.CasioG;
                case 14: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.FossilQM;
                case 15: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.Titan;
                case 17: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.CasioPathfinder;
                case 18: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.OralB;
                case 32: return global::RENBEVIA.Foundation.Shared.Abstractions.Models.Brand.ZodiacHealth;
                    
                default:
                    Log.Error($"Value {value} is unknown D11 Brand.");
                    return Shared.Abstractions.Models.Brand.Philips;
            }
        }
    }
}
