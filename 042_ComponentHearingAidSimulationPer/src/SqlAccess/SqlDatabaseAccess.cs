/*
 * Runs one SQL text on a shared SQLite connection and always hands back a serializable result
 * instead of throwing. Each call builds a fresh executor, which prepares the statement. It runs
 * the executor and disposes it afterwards, and that disposal finalizes the statement.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Persistency.Core;
using SQLite;

namespace Component.HearingAidSimulation.Persistency.SqlAccess
{
    internal class SqlDatabaseAccess : ISqlDatabaseAccess
    {
        private readonly SQLiteConnection _db;

        public SqlDatabaseAccess(SQLiteConnection db)
        {
            _db = db;
        }

        /// <summary>
        /// Every exception is caught, whether it comes from preparing in the executor's
        /// constructor, from stepping, from building the table or from cancellation, and it comes
        /// back as an ErrorQueryResult.
        /// </summary>
        public async Task<ISqlQueryResult> ExecuteStatementAsync(string statement, CancellationToken cancellationToken)
        {
            try
            {
                using (var executor = CreateExecutor(statement))
                {
                    return await executor.Execute(cancellationToken);
                }
            }
            catch (Exception exception)
            {
                return new ErrorQueryResult(exception);
            }
        }

        /// <summary>
        /// Being virtual, this lets a subclass supply a different executor in place of the native
        /// one.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        internal virtual ISqlStatementExecutor CreateExecutor(string statement)
        => new SqlStatementExecutor(new NativeSqlConnection(_db), statement);
    }
}
