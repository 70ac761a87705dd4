/*
 * Holds the drawer items and the current selection. The selection command receives an item title,
 * finds the first item with that title, and assigns SelectedItem. That assignment raises
 * SelectedMasterPageItemChanged for listeners. Nothing here changes any item's IsSelected.
 */
using Component.Command;
using Component.Contracts.Commands;
using DRALADEX.Navigation.MVVM;

using Command = Component.Command.Command;

namespace DRALADEX.Navigation.MainDrawer;

public class MasterPageViewModel : PropertyChangedHandlerBase
{
    private IEnumerable<MasterPageItem> _masterPageItems;
    private string _burgerLogoImage;
    private bool _burgerLogoImageIsVisible;
    private MasterPageItem _selectedItem;
    private ICommand _masterPageItemSelectedCommand;

    public IEnumerable<MasterPageItem> MasterPageItems
    {
        get => _masterPageItems;
        set => SetValue(ref _masterPageItems, value);
    }

    public string BurgerLogoImage
    {
        get => _burgerLogoImage;
        set => SetValue(ref _burgerLogoImage, value);
    }

    public bool BurgerLogoImageIsVisible
    {
        get => _burgerLogoImageIsVisible;
        set => SetValue(ref _burgerLogoImageIsVisible, value);
    }

    public MasterPageItem SelectedItem
    {
        get => _selectedItem;
        set
        {
            // The event fires on every assignment, even when the value is unchanged or null. It
            // fires after SetValue, so listeners reading SelectedItem see the new value.
            SetValue(ref _selectedItem, value);
            SelectedMasterPageItemChanged?.Invoke(this, value);
        }
    }

    public event EventHandler<MasterPageItem> SelectedMasterPageItemChanged;

    public ICommand MasterPageItemSelectedCommand
    {
        get => _masterPageItemSelectedCommand;
        set => SetValue(ref _masterPageItemSelectedCommand, value);
    }

    public MasterPageViewModel(IEnumerable<MasterPageItem> masterPageItems)
    {
        MasterPageItems = masterPageItems;
        // The command is created here, so it exists as soon as the view model is constructed.
        InitMasterPageItemSelectedCommand();
    }

    private void InitMasterPageItemSelectedCommand()
    {
        // The parameter is a title, not an item. A null or non-string parameter is ignored. With
        // duplicate titles, the first match wins. With no match, SelectedItem becomes null and the
        // event fires with null.
        MasterPageItemSelectedCommand = new Command(itemTitleAsObject =>
        {
            if (itemTitleAsObject is not string itemTitle) return;
            if (MasterPageItems == null) return;
            var item = MasterPageItems.FirstOrDefault(item => Equals(item.Title, itemTitle));

            SelectedItem = item;
        });
    }
}
