/*
 * Implements the member-free connection options decision contract; it keeps no state.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class ConnectionOptionsDecisionService : IConnectionOptionsDecisionService
    {
    }
}
