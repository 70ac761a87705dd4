/*
 * Grid-based view whose content is defined by its XAML markup.
 */
using Component.Consent.Maui.Views.Components;

namespace Component.Consent.Maui.Views.Components;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class CulturedLegalTextView : Grid
{
    public CulturedLegalTextView()
    {
        // Builds the markup's elements into this grid; without it the grid stays empty.
        InitializeComponent();
    }
}
