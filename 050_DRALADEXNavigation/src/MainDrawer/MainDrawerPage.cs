/*
 * A flyout page that disables its detail pane while the menu is open and re-enables it when the
 * menu closes. A view model is attached after construction through InitFromViewModel, which also
 * selects the first menu item. The detail page is accepted only as a NavigationPage. The menu
 * background color is a two-way bindable property with a fixed default color.
 */
using Microsoft.Extensions.Logging;

namespace DRALADEX.Navigation.MainDrawer;

public partial class MainDrawerPage : FlyoutPage
{
    private readonly ILogger<MainDrawerPage> _logger;
    
    public static readonly BindableProperty MenuBackgroundColorProperty =
        BindableProperty.Create(
            nameof(MenuBackgroundColor),
            typeof(Color),
            typeof(MainDrawerPage),
            Color.FromArgb("#FFD60925"),
            BindingMode.TwoWay);
    
    public Color MenuBackgroundColor
    {
        get => (Color)GetValue(MenuBackgroundColorProperty);
        set => SetValue(MenuBackgroundColorProperty, value);
    }

    public MainDrawerPage(ILogger<MainDrawerPage> logger)
    {
        _logger = logger;
        InitializeComponent();
        
        // Unsubscribing before subscribing keeps the handler from being attached twice.
        IsPresentedChanged -= MainDrawerPage_IsPresentedChanged;
        IsPresentedChanged += MainDrawerPage_IsPresentedChanged;   
    }

    private void MainDrawerPage_IsPresentedChanged(object sender, EventArgs e)
    {
        // Detail is disabled only while the flyout is presented, which blocks input to the page
        // underneath it.
        if (IsPresented)
        {
            Detail.IsEnabled = false;
        }
        else
        {
            Detail.IsEnabled = true;
        }
    }

    public void InitFromViewModel(MainDrawerPageViewModel mainDrawerViewModel)
    {
        BindingContext = mainDrawerViewModel;

        var masterPageViewModel = mainDrawerViewModel.MasterPageViewModel;
        // First() throws InvalidOperationException when MasterPageItems is empty, so the view
        // model must arrive with at least one item.
        var defaultMasterPageItem = masterPageViewModel.MasterPageItems.First();
        masterPageViewModel.SelectedItem = defaultMasterPageItem;
    }

    public Page DetailDrawerPage
    {
        set
        {
            // Any other Page type is ignored and the current Detail stays in place.
            if (value is NavigationPage detailNavigationPage)
            {
                Detail = detailNavigationPage;
            }
        }
    }
}
