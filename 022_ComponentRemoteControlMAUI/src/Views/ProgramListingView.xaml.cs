/*
 * Code-behind for a program list page that takes its view model from the app's service provider,
 * then shows either the save or the edit toolbar item depending on a toggle, refreshing them on
 * appearing and on each toggle change.
 */
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.RemoteControl.MAUI.Views;

public partial class ProgramListingView
{
    public ProgramListingView()
    {
        BindingContext = Startup.ServiceProvider.GetService<ProgramListingViewModel>()!;

        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        RefreshToolbarItems();
    }

    private void RefreshToolbarItems()
    {
        SetToolbarItemVisibility(SaveToolbar, ToolbarHelper.IsToggled);
        SetToolbarItemVisibility(EditToolbar, !ToolbarHelper.IsToggled);
    }

    private void ToolbarHelper_ToggleChanged(object sender, ToggledEventArgs e)
    {
        RefreshToolbarItems();
    }

    private void SetToolbarItemVisibility(ToolbarItem toolbarItem, bool value)
    {
        // The Contains check stops repeated refreshes from adding the same item twice; removing an
        // item that is not present does nothing.
        if (value && !ToolbarItems.Contains(toolbarItem))
        {
            ToolbarItems.Add(toolbarItem);
        }
        else if (!value)
        {
            ToolbarItems.Remove(toolbarItem);
        }
    }

    private void ProgramSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Clearing the selection right away keeps no row highlighted after a tap.
        ProgramListView.SelectedItem = null;
    }
}
