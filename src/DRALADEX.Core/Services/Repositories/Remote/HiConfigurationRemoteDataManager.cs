/*
 * Implements the member-free remote HiConfiguration data contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Repositories.Remote
{
    public class HiConfigurationRemoteDataManager : IHiConfigurationRemoteDataManager
    {
    }
}
