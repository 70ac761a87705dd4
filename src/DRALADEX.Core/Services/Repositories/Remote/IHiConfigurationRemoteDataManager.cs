/*
 * Remote HiConfiguration data contract; it declares no members.
 */
namespace DRALADEX.Core.Services.Repositories.Remote
{
    public interface IHiConfigurationRemoteDataManager
    {
    }
}
