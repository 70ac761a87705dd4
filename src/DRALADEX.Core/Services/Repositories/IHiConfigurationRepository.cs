/*
 * HiConfiguration repository contract; it declares no members.
 */
namespace DRALADEX.Core.Services.Repositories
{
    public interface IHiConfigurationRepository
    {
    }
}
