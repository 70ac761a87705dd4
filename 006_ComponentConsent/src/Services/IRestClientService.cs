/*
 * Creates typed REST clients, such as the IDataCollectionApi client used by UpidService.
 */
namespace Component.Consent.Services
{
    public interface IRestClientService
    {
        T CreateClient<T>();
    }
}
