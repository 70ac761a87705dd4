/*
 * Contract for reading, clearing and refreshing the stored unique patient id, with an overload
 * that can also consult a country-specific web service.
 */
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace Apps.Component.DataCollection.Contracts
{
    public interface IDataCollectionAdapter
    {
        Task ResetUniquePatientId();
        Task<string> GetUniquePatientId();
        Task<string> GetAndUpdateUniquePatientId(IHearingSystem hearingSystem);
        Task<string> GetAndUpdateUniquePatientId(IHearingSystem hearingSystem,string fittingCountryTwoLetterIsoCode);
    }
}
