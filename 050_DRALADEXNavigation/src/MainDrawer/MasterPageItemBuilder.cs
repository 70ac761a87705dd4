/*
 * Fluent builder for MasterPageItem. Each With method stores one value in a field and returns the
 * same builder, so calls can be chained. Build passes the stored values to the item's constructor,
 * then sets AutomationId, BadgeText, TitleKey and IsPopup in an object initializer. Any value that
 * was never set goes through as its default: null strings and action, false, and a null Color.
 */
using Color = Microsoft.Maui.Graphics.Color;

namespace DRALADEX.Navigation.MainDrawer;

public class MasterPageItemBuilder
{
    private string _titleKey = string.Empty;
    private MVVM.PropertyChangedHandlerBase _viewModel;
    private string _imageSource;
    private string _selectedItemImageSource;
    private string _itemTitle;
    private string _automationId;
    private bool _isPopup;
    private bool _hasCustomNavigation;
    private Action _performCustomNavigation;
    private Color _textColor;
    /// <summary>
    /// Starting empty means a built item shows no badge unless WithBadgeText is called.
    /// </summary>
    private string _badgeText = string.Empty;

    public MasterPageItemBuilder() { }

    /// <summary>
    /// The initializer runs after the constructor, so its values win. Build can be called again:
    /// each call makes a new item that shares the same view model and action references. If
    /// WithTextColor is skipped, the item gets a null TextColor rather than White.
    /// </summary>
    public MasterPageItem Build() => new(
                                        _viewModel, _imageSource, _selectedItemImageSource, _itemTitle, 
                                        _isPopup,_textColor, _performCustomNavigation) { AutomationId = _automationId, BadgeText = _badgeText, TitleKey = _titleKey, IsPopup = _isPopup };

    public MasterPageItemBuilder WithAutomationId(string automationId)
    {
        this._automationId = automationId;
        return this;
    }

    public MasterPageItemBuilder WithViewModel(MVVM.PropertyChangedHandlerBase viewModel)
    {
        this._viewModel = viewModel;
        return this;
    }

    public MasterPageItemBuilder WithImageSource(string imageSource)
    {
        this._imageSource = imageSource;
        return this;
    }

    public MasterPageItemBuilder WithSelectedImageSource(string selectedItemImageSource)
    {
        this._selectedItemImageSource = selectedItemImageSource;
        return this;
    }

    public MasterPageItemBuilder WithTitle(string itemTitle)
    {
        this._itemTitle = itemTitle;
        return this;
    }

    public MasterPageItemBuilder WithBadgeText(string badgeText)
    {
        this._badgeText = badgeText;
        return this;
    }

    public MasterPageItemBuilder WithTitleKey(string titleKey)
    {
        this._titleKey = titleKey;
        return this;
    }
    
    /// <summary>
    /// Passed both to the constructor and to the initializer's IsPopup, so both places receive the
    /// same value.
    /// </summary>
    public MasterPageItemBuilder WithIsDisplayedAsPopUp(bool isShownAsPopup)
    {
        this._isPopup = isShownAsPopup;
        return this;
    }

    /// <summary>
    /// Any non-null action makes the item's HasCustomNavigation true.
    /// </summary>
    public MasterPageItemBuilder WithCustomNavigation(Action performCustomNavigation)
    {
        this._performCustomNavigation = performCustomNavigation;
        return this;
    }

    public MasterPageItemBuilder WithTextColor(Color textColor)
    {
        this._textColor = textColor;
        return this;
    }
}
