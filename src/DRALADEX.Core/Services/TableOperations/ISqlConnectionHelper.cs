/*
 * Generic SQL connection helper contract over T; it declares no members.
 */
namespace DRALADEX.Core.Services.TableOperations
{
    public interface ISqlConnectionHelper<T>
    {
    }
}
