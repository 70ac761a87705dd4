/*
 * Maps two kinds of brand input to the Brand enum: free manufacturer text, normalised and parsed
 * by name, or a numeric brand id cast to TBrandID and switched. Both paths report the result, the
 * source kind and the raw input to the tracker through TrackBrand before returning. Input that
 * matches nothing comes back as Brand.Unknown instead of throwing.
 */
using System;
using System.Collections.Generic;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal class BrandParser : IBrandParser
    {
        /// <summary>
        /// May be null; TrackBrand then skips reporting, but parsing still works.
        /// </summary>
        private readonly IAppCenterTracker _appCenterTracker;

        public BrandParser(IAppCenterTracker appCenterTracker)
        {
            _appCenterTracker = appCenterTracker;
        }

        /// <summary>
        /// Normalises the text to look like an enum member name, then parses it case-insensitively.
        /// </summary>
        public Brand FromManufacturerString(string manufacturerString)
        {
            // Null input stays null through the ?. chain. Dots become "Dot", spaces, "&" and ":"
            // are removed, and the two accented letters are transliterated. For example "A & B.c"
            // becomes "AB.c" after removing spaces and "&", and finally "ABDotc".
            string brandString = manufacturerString?
                .Replace(".", "Dot")
                .Replace(" ", "")
                .Replace("ï", "i")
                .Replace("ö", "oe")
                .Replace("&", "")
                .Replace(":", "");

            // Null, empty or unmatched text fails TryParse and yields Brand.Unknown. Enum.TryParse
            // also accepts a string of digits as the numeric value, and ignoreCase lets "oticon"
            // match Oticon.
            Brand brand = Enum.TryParse(brandString, true, out Brand gotParsed) ? gotParsed : Brand.Unknown;

            // The raw manufacturer string is tracked, not the normalised one, so the event shows
            // exactly what the device supplied.
            TrackBrand(brand, "Manufacturer String", manufacturerString);

            return brand;
        }

        /// <summary>
        /// Numeric path: no range check is done, because undefined ids fall through to the default
        /// branch of ToBrand.
        /// </summary>
        public Brand FromUniqueBrandIdentifier(int uniqueBrandIdentifier)
        {
            // The cast always succeeds for any int; whether the value names a TBrandID member is
            // decided only by the switch.
            Brand brand = ToBrand((DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID)uniqueBrandIdentifier);

            // The value is wrapped as text, so an id of 7 is tracked as "BUID(7)".
            TrackBrand(brand, "Unique Brand Id", $"BUID({uniqueBrandIdentifier})");

            return brand;
        }

        /// <summary>
        /// Mostly one-to-one by name. Some members differ only in casing between the two enums (for
        /// example Gnresound to GnResound, Minison to MiniSon, Rionet to RioNet), and one differs
        /// in name.
        /// </summary>
        private static Brand ToBrand(DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID brandId)
        {
            switch (brandId)
            {
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Telriria:
                        return Brand.Telriria;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Audifon:
                        return Brand.Audifon;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Belroto:
                        return Brand.Belroto;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Audiodesign:
                        return Brand.Audiodesign;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Bernafon:
                        return Brand.Bernafon;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Beltone:
                        return Brand.Beltone;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.DanAudio:
                        return Brand.DanAudio;
                    // Casing differs between the enums, so this mapping has to be explicit rather
                    // than parsed by name.
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Gnresound:
                        return Brand.GnResound;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Hansaton:
                        return Brand.Hansaton;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Hortmann:
                        return Brand.Hortmann;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Interton:
                        return Brand.Interton;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Loewe:
                        return Brand.Loewe;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.MaicoDiagnostics:
                        return Brand.MaicoDiagnostics;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Marcodan:
                        return Brand.Marcodan;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Minison:
                        return Brand.MiniSon;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Nalcrest:
                        return Brand.Nalcrest;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.NortheastLab:
                        return Brand.NortheastLab;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.OpusHealth:
                        return Brand.OpusHealth;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Oticon:
                        return Brand.Oticon;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Phonic:
                        return Brand.Phonic;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Gnmeridian:
                        return Brand.GnMeridian;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Rionet:
                        return Brand.RioNet;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Resoundpro:
                        return Brand.ResoundPro;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Evvidor:
                        return Brand.Evvidor;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Brivivia:
                        return Brand.Brivivia;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Signet:
                        return Brand.Signet;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Sonic:
                        return Brand.Sonic;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Speechbusters:
                        return Brand.Speechbusters;
                    // Again the two enums differ in casing (Starkeybta versus StarkeyBta).
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.StarkeybtaApplications:
                        return Brand.StarkeyBtaApplications;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Starkey:
                        return Brand.Starkey;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.StarkeyDwd:
                        return Brand.StarkeyDwd;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.StarkeyEu:
                        return Brand.StarkeyEu;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.StarkeyNl:
                        return Brand.StarkeyNl;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.StarkeyNorthAmerica:
                        return Brand.StarkeyNorthAmerica;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.StarkeyPl:
                        return Brand.StarkeyPl;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Siemens:
                        return Brand.Siemens;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Viane:
                        return Brand.Viane;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Walker:
                        return Brand.Walker;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.WidexDigitone:
                        return Brand.WidexDigitone;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Telravio:
                        return Brand.Telravio;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Auditor:
                        return Brand.Auditor;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Nimb:
                        return Brand.Nimb;
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.BelrotoMedical:
                        return Brand.BelrotoMedical;
                    // The only case where the target Brand name differs from the TBrandID name:
                    // Purezounds maps to Puretones.
                    case DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated.TBrandID.Purezounds:
                        return Brand.Puretones;
                    // Any TBrandID value without a case, including values outside the enum that
                    // came from the int cast, becomes Brand.Unknown.
                    default:
                        return Brand.Unknown;
            }
        }

        /// <summary>
        /// Sends one event per lookup, with the brand name, the kind of input and the raw input
        /// text. Null source or value is sent as an empty string, so all three keys always carry
        /// text.
        /// </summary>
        private void TrackBrand(Brand brand, string informationSource, string value)
        {
            // The event name is shared by both lookup paths; the "Source" entry tells them apart.
            _appCenterTracker?.TrackEvents("[Foundation] [Info] Brands: Results", new Dictionary<string, string>
            {
                { "Brand", brand.ToString() },
                { "Source", informationSource ?? string.Empty },
                { "Value", value ?? string.Empty }
            });
        }

    }
}
