/*
 * Implements the member-free metadata contract; it holds no state.
 */
namespace DRALADEX.Core.Services.MetaInformation
{
    public class MetaDataService : IMetaDataService
    {
    }
}
