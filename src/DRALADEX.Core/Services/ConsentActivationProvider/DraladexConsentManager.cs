/*
 * DraladexConsentManager implements IDraladexConsentManager and carries no fields or state.
 */
namespace DRALADEX.Core.Services.ConsentActivationProvider
{
    public class DraladexConsentManager : IDraladexConsentManager
    {
    }
}
