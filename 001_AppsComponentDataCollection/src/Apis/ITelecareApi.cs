/*
 * Declares a Refit HTTP client that fetches a unique patient id for a country code, with a
 * caller-supplied Authorization header.
 */
using Apps.Component.DataCollection.Apis.Payloads;
using Refit;
using System.Threading.Tasks;

namespace Apps.Component.DataCollection.Apis
{
    [Headers("Source: RTApp")]
    public interface ITelecareApi
    {
        [Get("/api/patients/meta/upid?countryCode={fittingCountryTwoLetterIsoCode}")]
        Task<TelecareUpidResponse> GetUpid([Header("Authorization")] string token,  string fittingCountryTwoLetterIsoCode);
    }
}
