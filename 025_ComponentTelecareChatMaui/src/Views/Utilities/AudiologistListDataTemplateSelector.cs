/*
 * Chooses a data template for each opening-hours item by how many time slots it holds, so lists
 * can show one to six slots with a matching layout.
 */
using Component.Telecare.Chat.Models.HCPDetails;
using Microsoft.Maui.Controls;
using System;

namespace Component.Telecare.Chat.Maui.Views.Utilities;

public class AudiologistListDataTemplateSelector : DataTemplateSelector
{
    public DataTemplate SixOpeningHoursSlotTemplate { get; set; }
    public DataTemplate FiveOpeningHoursSlotTemplate { get; set; }
    public DataTemplate FourOpeningHoursSlotTemplate { get; set; }
    public DataTemplate ThreeOpeningHoursSlotTemplate { get; set; }
    public DataTemplate TwoOpeningHoursSlotTemplate { get; set; }
    public DataTemplate OneOpeningHoursSlotTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // Every item must be an OpeningHours, or the cast throws; a null item gets past the cast
        // but fails when Slots is read.
        var openingHrs = (OpeningHours)item;
        return GetDataTemplate(openingHrs.Slots.Count);
    }

    private DataTemplate GetDataTemplate(int openingHours)
    {
        // Counts outside one to six, such as 0 or 7, fall back to the one-slot template.
        return openingHours switch
        {
            1 => OneOpeningHoursSlotTemplate,
            2 => TwoOpeningHoursSlotTemplate,
            3 => ThreeOpeningHoursSlotTemplate,
            4 => FourOpeningHoursSlotTemplate,
            5 => FiveOpeningHoursSlotTemplate,
            6 => SixOpeningHoursSlotTemplate,
            _ => OneOpeningHoursSlotTemplate,
        };
    }

}
