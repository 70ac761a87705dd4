/*
 * Metadata service contract; it declares no members, so any class satisfies it.
 */
namespace DRALADEX.Core.Services.MetaInformation
{
    public interface IMetaDataService
    {
    }
}
