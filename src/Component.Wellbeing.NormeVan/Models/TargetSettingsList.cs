namespace Component.Wellbeing.NormeVan.Models;

/// <summary>
/// The values of one wheel of the target picker (for example the hours, or the thousands of
/// steps) and the unit shown beside them.
/// </summary>
public class TargetSettingsList : List<string>
{
    public TargetSettingsList(string unit, IEnumerable<string> values) : base(values)
    {
        Unit = unit;
    }

    public string Unit { get; }
}
