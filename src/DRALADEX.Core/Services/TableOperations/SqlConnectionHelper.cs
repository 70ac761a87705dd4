/*
 * Implements the member-free generic SQL connection helper contract; it holds no state.
 */
namespace DRALADEX.Core.Services.TableOperations
{
    public class SqlConnectionHelper<T> : ISqlConnectionHelper<T>
    {
    }
}
