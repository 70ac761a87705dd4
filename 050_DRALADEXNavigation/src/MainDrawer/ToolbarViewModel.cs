/*
 * Abstract base holding a settable list of toolbar items for derived view models.
 */
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Navigation.MainDrawer;

public abstract class ToolbarViewModel : PropertyChangedHandlerBase
{
    public IEnumerable<ToolbarItem> ToolbarItems { get; set; }
}
