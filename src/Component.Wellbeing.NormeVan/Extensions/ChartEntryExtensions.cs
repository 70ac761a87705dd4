using Microcharts;

namespace Component.Wellbeing.NormeVan.Extensions;

/// <summary>
/// Changes the entries of a history chart: the day chart highlights the current part of the day
/// and adds empty parts that have no data yet.
/// </summary>
public static class ChartEntryExtensions
{
    /// <summary>
    /// Replaces the entry at the index in place (the chart keeps its entries as a list).
    /// </summary>
    public static void ReplaceGraphEntry(this IEnumerable<ChartEntry> entries, int index, ChartEntry entry)
    {
        if (entries is IList<ChartEntry> list && index < list.Count)
        {
            list[index] = entry;
        }
    }

    public static IEnumerable<ChartEntry> InsertGraphEntry(this IEnumerable<ChartEntry> entries, int index, ChartEntry entry)
    {
        var list = entries.ToList();
        list.Insert(Math.Min(index, list.Count), entry);
        return list;
    }
}
