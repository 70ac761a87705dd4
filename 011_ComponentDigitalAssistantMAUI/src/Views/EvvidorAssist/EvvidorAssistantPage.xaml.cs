/*
 * Restyles the page by swapping its whole resource dictionary for one of four prebuilt ones,
 * picked by a style string from the view model, and lets the view model decide whether the
 * hardware back button is consumed. The dictionaries are built once and the main one is applied
 * first. OnParentSet applies the current style and subscribes to UpdateTheme, OnAppearing keeps
 * exactly one subscription, and OnDisappearing drops it.
 */
using Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;
using Component.DigitalAssistant.ViewModel.EvvidorAssist;

namespace Component.DigitalAssistant.MAUI.Views.EvvidorAssist;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EvvidorAssistantPage
{
    public static readonly BindableProperty SuggestionsProperty =
        BindableProperty.Create(nameof(Suggestions),
            typeof(System.Collections.IEnumerable),
            typeof(string),
            default,
            BindingMode.TwoWay);

    public System.Collections.IEnumerable Suggestions
    {
        get => (System.Collections.IEnumerable)GetValue(SuggestionsProperty);
        set => SetValue(SuggestionsProperty, value);
    }

    /// <summary>
    /// These dictionaries live as long as the page, so a theme change reassigns an existing
    /// instance instead of building a new one.
    /// </summary>
    private readonly MainPageResourceDictionary _mainPageResourceDictionary;
    private readonly OptionPageResourceDictionary _optionPageResourceDictionary;
    private readonly SolutionPageResourceDictionary _solutionPageResourceDictionary;
    private readonly ExceptionPageResourceDictionary _exceptionPageResourceDictionary;
    private readonly EvvidorAssistantViewModel _evvidorAssistantViewModel;

    public EvvidorAssistantPage(EvvidorAssistantViewModel vm)
    {
        InitializeComponent();
        BindingContext = _evvidorAssistantViewModel = vm;

        _mainPageResourceDictionary = new MainPageResourceDictionary();
        _solutionPageResourceDictionary = new SolutionPageResourceDictionary();
        _optionPageResourceDictionary = new OptionPageResourceDictionary();
        _exceptionPageResourceDictionary = new ExceptionPageResourceDictionary();

        SetDefaultTheme(_mainPageResourceDictionary);
    }

    protected override void OnParentSet()
    {
        base.OnParentSet();
        OnUpdateTheme(_evvidorAssistantViewModel.Style);
        _evvidorAssistantViewModel.UpdateTheme += OnUpdateTheme;
    }

    protected override void OnAppearing()
    {
        // Removing first keeps a single handler even though OnParentSet already subscribed;
        // otherwise each theme change would run twice.
        _evvidorAssistantViewModel.UpdateTheme -= OnUpdateTheme;
        _evvidorAssistantViewModel.UpdateTheme += OnUpdateTheme;
    }

    protected override void OnDisappearing()
    {
        _evvidorAssistantViewModel.UpdateTheme -= OnUpdateTheme;
    }

    protected override bool OnBackButtonPressed()
    {
        // When this is true, returning it tells the platform the press was handled, so the page
        // stays; false lets base navigation go ahead.
        var isBack = _evvidorAssistantViewModel.IsBackNavigationBlocked();
        if (!isBack)
        {
            base.OnBackButtonPressed();
        }

        return isBack;
    }

    private void SetDefaultTheme(ResourceDictionary resourceDictionary)
    {
        Resources = resourceDictionary;
    }

    private void OnUpdateTheme(string style)
    {
        // Reset on every call so that leaving exceptionStyle moves the suggestions back to the
        // top.
        SuggestionsLayoutElm.VerticalOptions = LayoutOptions.Start;

        switch (style)
        {
            case "mainStyle":
                Resources = _mainPageResourceDictionary;
                break;
            case "optionStyle":
                Resources = _optionPageResourceDictionary;
                break;
            case "solutionStyle":
                Resources = _solutionPageResourceDictionary;
                break;
            case "exceptionStyle":
                Resources = _exceptionPageResourceDictionary;
                SuggestionsLayoutElm.VerticalOptions = LayoutOptions.End;
                break;
            // An unrecognised style, including null, falls back to the main dictionary.
            default:
                Resources = _mainPageResourceDictionary;
                break;
        }
    }
}
