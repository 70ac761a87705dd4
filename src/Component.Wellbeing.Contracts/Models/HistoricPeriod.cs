namespace Component.Wellbeing.Contracts.Models;

/// <summary>
/// The period a wellbeing history chart shows.
/// </summary>
public enum HistoricPeriod
{
    Today,
    Day,
    Week,
    Month,
    Year,
    Overall
}
