/*
 * Runs a SQL statement asynchronously, honouring cancellation, and is disposable after use.
 */
using System.Threading.Tasks;
using System.Threading;

namespace Component.HearingAidSimulation.Persistency.SqlAccess
{
    internal interface ISqlStatementExecutor : System.IDisposable
    {
        Task<Core.ISqlQueryResult> Execute(CancellationToken cancellationToken);
    }
}
