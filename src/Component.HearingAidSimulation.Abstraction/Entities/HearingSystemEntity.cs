using SQLite;

namespace Component.HearingAidSimulation.Abstraction.Entities;

/// <summary>
/// One simulated hearing system; every side row refers to it through its Id.
/// </summary>
public class HearingSystemEntity
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }
}
