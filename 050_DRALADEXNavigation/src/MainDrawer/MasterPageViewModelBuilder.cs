/*
 * Fluent builder that creates a MasterPageViewModel with its items, an initial selection and a
 * selection listener.
 */
namespace DRALADEX.Navigation.MainDrawer;

public class MasterPageViewModelBuilder
{
    private IEnumerable<MasterPageItem> _masterPageItems;
    private EventHandler<MasterPageItem> _onSelectedItemChangedListener;
    private MasterPageItem _selectedItem;

    public MasterPageViewModelBuilder()
    {
    }

    /// <summary>
    /// SelectedItem is assigned in the initializer before the listener is attached, so the initial
    /// selection never reaches the listener. If no listener was given, adding null subscribes
    /// nothing. If no items were given, the view model holds null and its command returns early.
    /// </summary>
    public MasterPageViewModel Build()
    {
        var viewModel =
            new MasterPageViewModel(_masterPageItems)
            {
                SelectedItem = _selectedItem
            };
        viewModel.SelectedMasterPageItemChanged += _onSelectedItemChangedListener;
        return viewModel;
    }

    public MasterPageViewModelBuilder WithMasterPageItems(IEnumerable<MasterPageItem> masterPageItems)
    {
        this._masterPageItems = masterPageItems;
        return this;
    }

    public MasterPageViewModelBuilder WithListenerForSelectedItem(EventHandler<MasterPageItem> onSelectedItemChangedListener)
    {
        this._onSelectedItemChangedListener = onSelectedItemChangedListener;
        return this;
    }

    public MasterPageViewModelBuilder WithSelectedItem(MasterPageItem selectedItem)
    {
        this._selectedItem = selectedItem;
        return this;
    }
}
