namespace Component.HearingAidSimulation.Persistency.Core;

/// <summary>
/// Runs a raw SQL statement against the simulation's database.
/// </summary>
public interface ISqlDatabaseAccess
{
    Task<ISqlQueryResult> ExecuteStatementAsync(string statement, CancellationToken cancellationToken);
}
