using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SQLite;

namespace Component.HearingAidSimulation.Abstraction.Entities;

/// <summary>
/// A row that belongs to one side of one simulated hearing system.
/// </summary>
public abstract class SideEntity
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    [Indexed]
    public int HearingSystem { get; set; }

    public Side Side { get; set; }
}
