/*
 * Implements the member-free HiConfiguration repository contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Repositories
{
    public class HiConfigurationRepository : IHiConfigurationRepository
    {
    }
}
