/*
 * Translates the shared Brand enum into a one-byte brand identifier, and many brands share the
 * same byte. GetBrandIdentifier is a single switch expression that holds no state, so its result
 * depends only on the value passed in. Callers reach it through IBrandParser. A brand the switch
 * does not list throws an exception instead of getting a default byte.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Acoustic.Brand;

using Brand = RENBEVIA.Foundation.Shared.Abstractions.Models.Brand;

internal class BrandParser : IBrandParser
{
    /// <summary>
    /// Several groups share a byte. Unknown yields 8, BaseBrand yields 0 like the first group, and
    /// both the three-member group and Sy yield 15. A value with no arm throws
    /// UnknownBrandIdentifierException carrying the brand's ToString text, and that includes an
    /// integer cast to Brand outside its members. A new Brand member therefore has to be added here
    /// before it can be parsed.
    /// </summary>
    public byte GetBrandIdentifier(Brand brand) =>
        brand switch
        {
            Brand.Unitron or Brand.Phonak or Brand.Advanced or Brand.Youhear or Brand.AgeenBrain or
                Brand.Telriria or Brand.BelltoneCollege or Brand.Bernafon or Brand.BestSound or Brand.BeurerHorSystems or Brand.HearingTec or
                Brand.HorTech or Brand.Coselgi or Brand.DavusHearingInstruments or Brand.HearingLifeBernafon or Brand.HearingLifePhonak
                => 0,

            Brand.Ontec or Brand.PhoenixAudio or Brand.EassonHub or Brand.BekatorgOrtofon or Brand.ListenTech or Brand.Ideal or
                Brand.BeaconHearingAidCenter
                => 1,

            Brand.HearUs => 2,

            Brand.Brivivia or Brand.Nurxt or Brand.Audigy or Brand.HearingLifeHansaton or Brand.HearingLifeSiemens or Brand.HoergeraeteKind or
                Brand.Hoeroptik24Livrion or Brand.Hoerwunder or Brand.Hoesys or Brand.HorAdvance or Brand.Hortmann or Brand.InsonicAudio or
                Brand.JohnDouglass or Brand.Kind or Brand.KleineHoerwelt or Brand.Lebara or Brand.Lexie or Brand.Livion or Brand.Medimair or
                Brand.MiracleEar or Brand.Oneworldhearaid or Brand.OtionCic or Brand.Panasonic or Brand.Prohear or Brand.SantaHorAudifonos or
                Brand.Sonus or Brand.SonusHealthCare or Brand.Thehearingstore or Brand.ThomasHoergeraete or Brand.UnaHearingAust or
                Brand.VictusHears or Brand.VictusHearsOld or Brand.Voco or Brand.VocoHolland or Brand.VocoUk or Brand.WaanHoren
                => 3,

            Brand.Siemens => 4,

            Brand.Upc or Brand.Perfectsense => 5,

            Brand.Miracle => 6,

            Brand.LifeHa or Brand.HearingpalsToolkit => 7,

            // Unknown
            Brand.Unknown => 8,

            Brand.Chili => 9,

            Brand.TwoTensComfortableHearing => 11,

            Brand.Atos => 12,

            Brand.Applie => 13,

            Brand.Audifon => 14,

            Brand.Interton or Brand.Metrohm or Brand.IhorHearingInstruments => 15,

            Brand.Sy => 15,

            // BaseBrand
            Brand.BaseBrand => 0,
            _ => throw new UnknownBrandIdentifierException(brand.ToString())
        };
}
