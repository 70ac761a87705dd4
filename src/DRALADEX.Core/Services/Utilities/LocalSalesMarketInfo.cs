/*
 * Local sales market information class with no members or base type.
 */
namespace DRALADEX.Core.Services.Utilities
{
    public class LocalSalesMarketInfo
    {
    }
}
