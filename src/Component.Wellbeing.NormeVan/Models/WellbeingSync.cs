using SQLite;

namespace Component.Wellbeing.NormeVan.Models;

/// <summary>
/// When the aids were last read out (local time): one row, kept in the app database beside the hours.
/// </summary>
public class WellbeingSync
{
    [PrimaryKey]
    public int Id { get; set; }

    public DateTime LastSync { get; set; }
}
