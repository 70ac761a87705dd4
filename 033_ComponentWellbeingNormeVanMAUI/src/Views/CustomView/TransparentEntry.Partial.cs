/*
 * Entry subclass whose constructor adds no behaviour of its own.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Views.CustomView;

public partial class TransparentEntry : Entry
{
    public TransparentEntry()
    {
    }
}
