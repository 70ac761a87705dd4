/*
 * ResetConfigurationService implements IResetConfigurationService and holds no fields or state.
 */
namespace DRALADEX.Core.Services.Managers
{
    public class ResetConfigurationService : IResetConfigurationService
    {
    }
}
