namespace Component.HearingAidSimulation.Persistency.Core;

/// <summary>
/// The outcome of a raw SQL statement, as text for the debug page.
/// </summary>
public interface ISqlQueryResult
{
    string Serialize();
}
