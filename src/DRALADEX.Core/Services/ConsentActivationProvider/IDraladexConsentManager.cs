/*
 * IDraladexConsentManager is the contract DraladexConsentManager implements; it declares no
 * members.
 */
namespace DRALADEX.Core.Services.ConsentActivationProvider
{
    public interface IDraladexConsentManager
    {
    }
}
