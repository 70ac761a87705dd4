using System.Diagnostics.CodeAnalysis;
using Mopups.Pages;
using Mopups.Interfaces;

namespace Component.Consent.Maui.Views.Components;

/// <summary>
/// Represents a specialized popup page intended for language search operations within the Component.Consent.Maui
/// framework. Inherits from <see cref="PopupPage"/>.
/// </summary>
[ExcludeFromCodeCoverage]
public partial class LanguageSearchPage : PopupPage
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LanguageSearchPage"/> class, sets up event handling for UI components, and loads the page layout.
    /// </summary>
    public LanguageSearchPage()
    {
        // Load the XAML layout for this popup page
        InitializeComponent();

        // Subscribe to the TextChanged event of the SearchList input field
        // This triggers OnTextChanged whenever the text in the search box changes
        SearchList.TextChanged += OnTextChanged;
    }
    /// <summary>
    /// Hides the current-selection row while a search term is typed; the filtered list alone is
    /// shown until the box is cleared.
    /// </summary>
    private void OnTextChanged(object sender, TextChangedEventArgs e)
    {

        // Both null and empty text count as no search, so clearing with the cancel button shows
        // the selected language again.
        SelectedLabel.IsVisible = string.IsNullOrEmpty(e.NewTextValue);
    }
}
