/*
 * Renders its bound HTML fragment inside a generated page whose language, text colour and font
 * size come from bindable properties. The page is rebuilt whenever any of these properties
 * changes. Link taps are intercepted in the Navigating event and passed to whichever of three
 * consent view models is the binding context.
 */
using System.Globalization;
using Component.Consent.ViewModels;
using Component.Consent.ViewModels.Operational;

namespace Component.Consent.Maui.Views.Components;

/// <summary>
/// Shows a legal text (HTML) in the page's colours and font size; a web link in it opens in the
/// consent web view popup of the page's view model instead of replacing the text.
/// </summary>
public class CustomWebView : WebView
{
    public static readonly BindableProperty HtmlTextProperty = Create(nameof(HtmlText), typeof(string));
    public static readonly BindableProperty SelectedCultureProperty = Create(nameof(SelectedCulture), typeof(CultureInfo));
    public static readonly BindableProperty TextColorProperty = Create(nameof(TextColor), typeof(Color));
    public static readonly BindableProperty FontSizeProperty = Create(nameof(FontSize), typeof(double));
    public static readonly BindableProperty PopUpBackgroundColorProperty = Create(nameof(PopUpBackgroundColor), typeof(Color));

    public CustomWebView() => Navigating += OnNavigating;

    public string HtmlText { get => (string)GetValue(HtmlTextProperty); set => SetValue(HtmlTextProperty, value); }

    public CultureInfo SelectedCulture { get => (CultureInfo)GetValue(SelectedCultureProperty); set => SetValue(SelectedCultureProperty, value); }

    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }

    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }

    public Color PopUpBackgroundColor { get => (Color)GetValue(PopUpBackgroundColorProperty); set => SetValue(PopUpBackgroundColorProperty, value); }

    /// <summary>
    /// Shared factory for all five properties. None has a default value, so FontSize starts at 0
    /// and the others at null. Every change calls ShowText.
    /// </summary>
    private static BindableProperty Create(string name, Type type) =>
        BindableProperty.Create(name, type, typeof(CustomWebView), propertyChanged: (bindable, _, _) => ((CustomWebView)bindable).ShowText());

    /// <summary>
    /// Replaces the whole source each time. FontSize is formatted with the invariant culture, so
    /// 14.5 becomes "14.5px" even where the current culture writes "14,5". HtmlText is inserted as
    /// it is. A null culture or colour leaves an empty lang or color value.
    /// </summary>
    private void ShowText() => Source = new HtmlWebViewSource
    {
        Html = $"<html lang=\"{SelectedCulture?.TwoLetterISOLanguageName}\"><body style=\"color:{TextColor?.ToArgbHex()};" +
               $"font-size:{FontSize.ToString(CultureInfo.InvariantCulture)}px\">{HtmlText}</body></html>"
    };

    private async void OnNavigating(object? sender, WebNavigatingEventArgs e)
    {
        // Only absolute URLs whose scheme starts with "http", such as http and https, are taken
        // over; anything else, such as a relative or mailto link, navigates as usual.
        if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var url) || !url.Scheme.StartsWith("http", StringComparison.Ordinal))
            return;

        // Set before the await, because the web view reads Cancel as soon as the handler first
        // returns.
        e.Cancel = true;
        // A binding context of any other type still has the navigation cancelled, but no popup
        // opens.
        var open = BindingContext switch
        {
            DataCollectionConsentPageViewModel viewModel => viewModel.OpenWebViewPopUp(url),
            OperationalConsentSetupViewModel viewModel => viewModel.OpenWebViewPopUp(url),
            ConsentSwitchViewModel viewModel => viewModel.OpenWebViewPopUp(url),
            _ => Task.CompletedTask
        };
        await open;
    }
}
