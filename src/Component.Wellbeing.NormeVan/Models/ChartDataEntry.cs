using Drawing = System.Drawing;

namespace Component.Wellbeing.NormeVan.Models;

/// <summary>
/// One bar of a history chart: its value, the label under it and its colour (the pages turn
/// these into chart entries).
/// </summary>
public class ChartDataEntry
{
    public float Value { get; set; }

    public string Label { get; set; }

    public string ValueLabel { get; set; }

    public Drawing.Color Color { get; set; }

    public Drawing.Color TextColor { get; set; }
}
