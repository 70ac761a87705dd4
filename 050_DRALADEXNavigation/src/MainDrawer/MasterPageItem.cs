/*
 * Observable model for one drawer entry: title, text color, icon, badge, popup flag and an
 * optional custom navigation action. Setters go through SetValue from PropertyChangedHandlerBase
 * so that bindings are notified. Changing IsSelected switches IconSource between
 * SelectedIconSource and UnselectedIconSource. The constructor fills the core values. The builder
 * sets AutomationId, BadgeText and TitleKey afterwards.
 */
using DRALADEX.Navigation.MVVM;

using Color = Microsoft.Maui.Graphics.Color;

namespace DRALADEX.Navigation.MainDrawer;

public class MasterPageItem : PropertyChangedHandlerBase
{
    private string _titleKey = string.Empty;

    private string _title = string.Empty;
    private string _automationId;
    private string _iconSource;
    private bool _isSelected;
    private bool _isPopup;

    public string TitleKey
    {
        get => _titleKey;
        set => SetValue(ref _titleKey, value);
    }

    public string Title
    {
        get => _title;
        set => SetValue(ref _title, value);
    }

    public Color TextColor
    {
        get => _textColor;
        set => SetValue(ref _textColor, value);
    }

    public PropertyChangedHandlerBase ViewModel { get; set; }

    public string AutomationId
    {
        get => _automationId;
        set => SetValue(ref _automationId, value);
    }

    public string IconSource
    {
        get => _iconSource;
        set => SetValue(ref _iconSource, value);
    }

    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            // The icon is swapped only when SetValue returns true.
            if (SetValue(ref _isSelected, value))
                HandleSelectedChanged();
        }
    }

    public bool IsPopup
    {
        get => _isPopup;
        set => SetValue(ref _isPopup, value);
    }

    public Action PerformCustomNavigation { get; set; }

    /// <summary>
    /// True whenever an action was supplied, because the default of a delegate is null.
    /// </summary>
    public bool HasCustomNavigation => PerformCustomNavigation != default;

    /// <summary>
    /// If SelectedIconSource was never given, selecting the item sets IconSource to null.
    /// </summary>
    private void HandleSelectedChanged()
    {
        string newIconSource = IsSelected ? SelectedIconSource : UnselectedIconSource;
        IconSource = newIconSource;
    }

    public string UnselectedIconSource { get; set; }
    public string SelectedIconSource { get; set; }

    private string _BadgeText = string.Empty;

    public string BadgeText
    {
        get => _BadgeText;
        set => SetValue(ref _BadgeText, value);
    }

    /// <summary>
    /// Example: null or "" gives false, and "3" gives true.
    /// </summary>
    public bool BadgeVisible => BadgeText != null && BadgeText.Length > 0;

    private Color _badgeBackgroundColor = Colors.White;
    public Color BadgeBackgroundColor
    {
        get => _badgeBackgroundColor;
        set => SetValue(ref _badgeBackgroundColor, value);
    }

    private Color _badgeForegroundColor = Color.FromArgb("#FFD60925");
    public Color BadgeForegroundColor
    {
        get => _badgeForegroundColor;
        set => SetValue(ref _badgeForegroundColor, value);
    }

    /// <summary>
    /// The constructor overwrites this White default with whatever textColor it receives, including
    /// null.
    /// </summary>
    private Color _textColor = Colors.White;

    /// <summary>
    /// The constructor sets imageSource as both the current and the unselected icon, so a new item
    /// starts with the unselected look. IsSelected stays false, so no swap runs during
    /// construction.
    /// </summary>
    public MasterPageItem(
        PropertyChangedHandlerBase viewModel,
        string? imageSource, string? selectedImageSource,
        string itemTitle, bool isPopup, Color textColor,
        Action performCustomNavigation)
    {
        ViewModel = viewModel;
        IconSource = imageSource;
        UnselectedIconSource = imageSource;
        SelectedIconSource = selectedImageSource;
        Title = itemTitle;
        TextColor = textColor;
        IsPopup = isPopup;

        PerformCustomNavigation = performCustomNavigation;
    }
}
