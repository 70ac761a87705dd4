/*
 * Implements the member-free setup selection contract; it keeps no state.
 */
namespace DRALADEX.Core.Services.PairingManager
{
    public class SetupSelectionService : ISetupSelectionService
    {
    }
}
