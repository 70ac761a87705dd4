/*
 * Runs a drawer-style navigation screen. It holds the list of drawer items, the page shown beside
 * the list, the title, and whether the drawer is open. InitMasterPageItems builds the item model,
 * picks a starting item and shows it. After that, each selection the model reports goes through
 * OnSelectedItemChanged, which either hands off to the item's own navigation or swaps the detail
 * page and moves the selection. Each item's IsSelected flag and _previouslySelectedPage together
 * decide whether the navigated-from and navigated-to notices run.
 */
namespace DRALADEX.Navigation.MainDrawer;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;

public class MainDrawerPageViewModel : PropertyChangedHandlerBase
{
    private readonly INavigationService _navigationService;
    /// <summary>
    /// Null until the first selection, so the first item shown gets no OnNavigatedFrom before it.
    /// </summary>
    private MasterPageItem _previouslySelectedPage;
    private Action<MasterPageItem> _masterPageItemSelected;
    private MasterPageViewModel _masterPageViewModel;
    private bool _isGestureEnabled;
    private object _detailPage;
    private bool _showMasterPage;
    private string _title;

    private readonly IPlatformNavigationProvider _platformNavigationProvider;
    private readonly IFormsPageCache _formsPageCache;

    public event EventHandler<bool> OnViewModelAppearing;

    public MasterPageViewModel MasterPageViewModel
    {
        get => _masterPageViewModel;
        set => SetValue(ref _masterPageViewModel, value);
    }

    public ToolbarViewModel ToolbarViewModel { get; set; }

    public bool IsGestureEnabled
    {
        get => _isGestureEnabled;
        set => SetValue(ref _isGestureEnabled, value);
    }

    public object DetailPage
    {
        get => _detailPage;
        set => SetValue(ref _detailPage, value);
    }

    public bool ShowMasterPage
    {
        get => _showMasterPage;
        set
        {
            SetValue(ref _showMasterPage, value);
            // Runs on every set, even when the value is unchanged, so HideMasterPage raises
            // OnViewModelAppearing with false on each navigation.
            OnAppearing(value);
        }
    }

    public string Title
    {
        get => _title;
        set => SetValue(ref _title, value);
    }

    public MainDrawerPageViewModel(
        INavigationService navigationService,
        IPlatformNavigationProvider platformNavigationProvider,
        IFormsPageCache formsPageCache
    )
    {
        _platformNavigationProvider = platformNavigationProvider;
        _formsPageCache = formsPageCache;

        _navigationService = navigationService;
        IsGestureEnabled = true;
    }

    /// <summary>
    /// Needs at least one item, since the first (unless one is flagged IsSelected) becomes the
    /// starting selection; an empty sequence throws in BuildMasterPageViewModel.
    /// </summary>
    public void InitMasterPageItems(IEnumerable<MasterPageItem> masterPageItems)
    {
        BuildMasterPageViewModel(masterPageItems);
        InitSelectedItem();

        var selectedPage = MasterPageViewModel.SelectedItem;

        // Both tasks are started without being awaited, so this method can return before the
        // detail page and title are in place.
        SetDetailPage(selectedPage);
        SelectMasterPageItem(selectedPage);
    }

    public void BuildMasterPageViewModel(IEnumerable<MasterPageItem> masterPageItems)
    {
        MasterPageViewModel = new MasterPageViewModelBuilder()
                              .WithMasterPageItems(masterPageItems)
                              .WithSelectedItem(masterPageItems.First())
                              .WithListenerForSelectedItem(OnSelectedItemChanged)
                              .Build();
    }

    /// <summary>
    /// An item already flagged IsSelected wins over the first item. The match is by title, so two
    /// items with the same title resolve to the first of them. The flag is cleared first, so that
    /// SelectMasterPageItem sets the title and sends the notices for it.
    /// </summary>
    private void InitSelectedItem()
    {
        var masterPageItems = MasterPageViewModel.MasterPageItems;

        var selectedItem = masterPageItems.FirstOrDefault(item => item.IsSelected);

        // With no flagged item the first item is taken, and its flag is left for
        // SelectMasterPageItem to set.
        if (selectedItem == null)
        {
            MasterPageViewModel.SelectedItem = MasterPageViewModel.MasterPageItems.FirstOrDefault();
            return;
        }

        selectedItem.IsSelected = false;
        MasterPageViewModel.SelectedItem = MasterPageViewModel.MasterPageItems.FirstOrDefault(
            item => Equals(item.Title, selectedItem.Title)
        );
    }

    async void OnSelectedItemChanged(object sender, MasterPageItem masterPageItem)
    {
        // Custom-navigation items only close the drawer; the detail page, title, flags and
        // navigation notices stay as they were.
        if (masterPageItem.HasCustomNavigation)
        {
            HideMasterPage();
            masterPageItem.PerformCustomNavigation();
            return;
        }

        await PerformMainDrawerNavigation();
    }

    async Task PerformMainDrawerNavigation()
    {
        HideMasterPage();

        var masterPageItems = MasterPageViewModel.MasterPageItems;
        var newDetailPage = MasterPageViewModel.SelectedItem;

        // Clearing the other flags first leaves the new item as the only one flagged. If it was
        // already selected, for example when tapped again, SelectMasterPageItem returns early and
        // only the detail page is set again.
        ResetSelectionStateOfPreviousSelectedItems(masterPageItems, newDetailPage);

        await SetDetailPage(newDetailPage);
        await SelectMasterPageItem(newDetailPage);
    }

    private async Task SetDetailPage(MasterPageItem selectedPageItem)
    {
        var viewModel = selectedPageItem.ViewModel;
        // The RootPage cast below expects a NavigationPage here; any other page type throws
        // InvalidCastException.
        var detailNavigationPage = await _formsPageCache.GetNavigationPageForViewModel(viewModel);
        // Each page the drawer shows carries its toolbar; the cache keeps the page, which keeps the items.
        var page = ((NavigationPage)detailNavigationPage).RootPage;
        // Except leaves out items the cached page already holds, so revisiting it adds none twice.
        // ToList finishes the comparison before Add changes page.ToolbarItems. A null
        // ToolbarViewModel adds nothing.
        foreach (var toolbarItem in ToolbarViewModel?.ToolbarItems?.Except(page.ToolbarItems).ToList() ?? new List<ToolbarItem>())
            page.ToolbarItems.Add(toolbarItem);

        DetailPage = detailNavigationPage;
        _platformNavigationProvider.SetCurrentNavigation(detailNavigationPage);
    }

    private void HideMasterPage()
    {
        ShowMasterPage = false;
    }

    private async Task SelectMasterPageItem(MasterPageItem pageToBeSelected)
    {
        // This guard is why InitSelectedItem and ResetSelectionStateOfPreviousSelectedItems clear
        // flags before this is called.
        if (pageToBeSelected == null || pageToBeSelected.IsSelected)
        {
            return;
        }

        pageToBeSelected.IsSelected = true;

        Title = pageToBeSelected.Title;

        // The order is the old page's OnNavigatedFrom, then the registered callback, then the new
        // page's OnNavigatedTo; both notices get null parameters.
        if (_previouslySelectedPage?.ViewModel is INavigableFrom from)
        {
            await from.OnNavigatedFrom(default(INavigationParameters));
        }

        _masterPageItemSelected?.Invoke(pageToBeSelected);

        if (pageToBeSelected.ViewModel is INavigableTo to)
        {
            await to.OnNavigatedTo(default(INavigationParameters));
        }

        _previouslySelectedPage = pageToBeSelected;
    }

    public void OnSelectMasterPageItem(Action<MasterPageItem> callbackAction)
    {
        // Only one callback is kept, and a later call replaces the earlier one.
        _masterPageItemSelected = callbackAction;
    }

    static void ResetSelectionStateOfPreviousSelectedItems(
        IEnumerable<MasterPageItem> masterPageItems,
        MasterPageItem pageItemToSelect
    )
    {
        if (masterPageItems == null)
        {
            return;
        }

        foreach (
            var item in masterPageItems
                            .Where(item => !Equals(item, pageItemToSelect))
                            .Where(item => item.IsSelected)
        )
        {
            // Only the flag: the page being left hears it from SelectMasterPageItem.
            item.IsSelected = false;
        }
    }

    public void OnAppearing(bool value)
    {
        OnViewModelAppearing?.Invoke(this, value);
    }
}
