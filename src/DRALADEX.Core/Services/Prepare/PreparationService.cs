/*
 * Implements the member-free preparation contract; it keeps no state.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class PreparationService : IPreparationService
    {
    }
}
