/*
 * Code-behind for a reusable XAML content view; the constructor only loads its markup.
 */
using Component.Onboarding.MAUI.Converters;
using System.Diagnostics.CodeAnalysis;

namespace Component.Onboarding.MAUI.Controls;

[ExcludeFromCodeCoverage]
public partial class ButtonBar : ContentView
{
    public ButtonBar()
    {
        // Builds the XAML-declared elements; named children stay null until this runs.
        InitializeComponent();
    }
}
