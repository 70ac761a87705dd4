/*
 * Declares the Refit client for the consent backend's data collection endpoints: legal text
 * lookup, a per-country permission check, consent updates and upid verification. Refit fills each
 * {name} placeholder from the parameter with that name, so IsDataCollectionAllowed("DE") requests
 * /api/DataCollection/IsAllowed/DE?Source=RTAPP.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Models.Payloads;
using Refit;
using System.Threading.Tasks;

namespace Component.Consent.Apis
{
    /// <summary>
    /// Every request made through this interface carries the Source: RTApp header.
    /// </summary>
    [Headers("Source: RTApp")]
    public interface IDataCollectionApi
    {
        [Get("/api/DataCollection/LegalText/{serviceNameLink}?countryCode={fittingCountryCode}")]
        Task<DataCollectionTextResponse> GetDataCollectionLegalText(string serviceNameLink, string fittingCountryCode);
        [Get("/api/DataCollection/IsAllowed/{fittingCountryTwoLetterIsoCode}?Source=RTAPP")]
        Task<FittingCountryStatusResponse> IsDataCollectionAllowed(string fittingCountryTwoLetterIsoCode);
        /// <summary>
        /// Returning IApiResponse lets the caller read a failed status code, instead of getting the
        /// ApiException that the other methods raise on a non-success reply.
        /// </summary>
        [Post("/api/app/DataCollection/UpdateConsent/{upid}")]
        Task<IApiResponse<UpdateConsentStatusResponse>> UpdateConsentStatus(string upid, ConsentStatusRequest consentStatusRequest);
        [Get("/api/DataCollection/id/{upid}/verify")]
        Task<UpidDetails> VerifyUpid(string upid);
    }
}
