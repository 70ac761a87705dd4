/*
 * Holds the chosen tab, fixed at construction, plus a view model that can be set later.
 */
using Component.RemoteControl.Enums;
using Component.RemoteControl.Helpers.Tab;

namespace Component.RemoteControl.Models;

internal class TabContent
{
    public Tab SelectedTab { get; }

    public TabContent(Tab selectedTab)
    {
        SelectedTab = selectedTab;
    }

    internal TabViewModel CurrentViewModel { get; set; }
}
